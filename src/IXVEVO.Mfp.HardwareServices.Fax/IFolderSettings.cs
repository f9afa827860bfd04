using System;

using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Mfp.HardwareServices.Fax
{
    /// <summary>
    /// Part of the <see cref="AnalogFaxConfiguration"/>: the network (UNC) folder the device's analog fax archives to;
    /// the analog fax settings binding keeps a copy (Clone) as the loaded values.
    /// </summary>
    public interface IFolderSettings : IDataContract, ICloneable
    {
        /// <summary>
        /// The prefix of the names of the files archived to the folder.
        /// </summary>
        string FileNamePrefix { get; set; }
    }
}
