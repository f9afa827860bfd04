using System;

namespace IXVEVO.Mfp.HardwareServices.Fax
{
    /// <summary>
    /// The fax setup of the device's analog fax (see <see cref="IFaxSetup"/>).
    /// </summary>
    [Serializable]
    public class FaxSetup : IFaxSetup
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
