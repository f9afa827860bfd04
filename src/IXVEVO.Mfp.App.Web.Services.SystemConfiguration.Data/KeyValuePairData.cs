using System;

namespace IXVEVO.Mfp.App.Web.Services.SystemConfiguration.Data
{
    /// <summary>
    /// A named value carried in the payload of a log entry.
    /// </summary>
    [Serializable]
    public class KeyValuePairData
    {
        /// <summary>
        /// Name of the value.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// The value.
        /// </summary>
        public string Value { get; set; }
    }
}
