using System;

using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Mfp.HardwareServices.Fax
{
    /// <summary>
    /// Part of the <see cref="AnalogFaxConfiguration"/>: the fax operation settings of the device's analog fax (redial on busy or no answer); the analog fax settings binding keeps a copy
    /// (Clone) as the loaded values.
    /// </summary>
    public interface IFaxOperationSettings : IDataContract, ICloneable
    {
    }
}
