using System;

using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Mfp.HardwareServices.Fax
{
    /// <summary>
    /// Part of the <see cref="AnalogFaxConfiguration"/>: the fax setup of the device's analog fax (country, company name, fax number); the analog fax settings binding keeps a copy
    /// (Clone) as the loaded values.
    /// </summary>
    public interface IFaxSetup : IDataContract, ICloneable
    {
    }
}
