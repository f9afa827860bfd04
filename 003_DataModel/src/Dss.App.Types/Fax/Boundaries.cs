namespace IXVEVO.Dss.App.Types.Fax
{
    using System.Collections.Generic;
    using IXVEVO.Common.Types.DataDictionary;

    /// <summary>
    /// The values a send-fax job intent's settings may take.
    /// </summary>
    public class Boundaries
    {
        private readonly List<FaxResolution> faxResolutionsField = new List<FaxResolution>();

        /// <summary>
        /// The fax resolutions allowed.
        /// </summary>
        public List<FaxResolution> FaxResolutions
        {
            get
            {
                return this.faxResolutionsField;
            }
        }
    }
}
