using System;

using IXVEVO.Common.Types.DataDictionary;

namespace IXVEVO.Mfp.HardwareServices.Fax
{
    /// <summary>
    /// The fax forwarding settings of the device's analog fax (see <see cref="IFaxForwardSettings"/>).
    /// </summary>
    [Serializable]
    public class FaxForwardSettings : IFaxForwardSettings
    {
        /// <summary>
        /// Whether the device forwards the faxes it receives.
        /// </summary>
        public EnableDisable FaxForwardingEnabled { get; set; }

        /// <summary>
        /// A copy of these settings.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
