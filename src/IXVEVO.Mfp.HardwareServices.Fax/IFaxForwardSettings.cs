using System;

using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.Types.DataDictionary;

namespace IXVEVO.Mfp.HardwareServices.Fax
{
    /// <summary>
    /// Part of the <see cref="AnalogFaxConfiguration"/>: the fax forwarding settings of the device's analog fax (forwarding received faxes to another number); the analog fax settings binding keeps a copy
    /// (Clone) as the loaded values.
    /// </summary>
    public interface IFaxForwardSettings : IDataContract, ICloneable
    {
        /// <summary>
        /// Whether the device forwards the faxes it receives.
        /// </summary>
        EnableDisable FaxForwardingEnabled { get; set; }
    }
}
