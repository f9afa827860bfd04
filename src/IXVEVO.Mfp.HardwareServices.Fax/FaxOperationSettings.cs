using System;

namespace IXVEVO.Mfp.HardwareServices.Fax
{
    /// <summary>
    /// The fax operation settings of the device's analog fax (see <see cref="IFaxOperationSettings"/>).
    /// </summary>
    [Serializable]
    public class FaxOperationSettings : IFaxOperationSettings
    {
        /// <summary>
        /// A copy of these settings.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
