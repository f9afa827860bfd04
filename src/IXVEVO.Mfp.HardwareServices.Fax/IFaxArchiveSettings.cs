using System;

using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.Types.DataDictionary;

namespace IXVEVO.Mfp.HardwareServices.Fax
{
    /// <summary>
    /// Part of the <see cref="AnalogFaxConfiguration"/>: the fax archive settings of the device's analog fax (archiving
    /// a copy of each fax by e-mail or to an FTP server); the analog fax settings binding keeps a copy (Clone) as the
    /// loaded values.
    /// </summary>
    public interface IFaxArchiveSettings : IDataContract, ICloneable
    {
        /// <summary>
        /// Whether the device archives its faxes.
        /// </summary>
        EnableDisable FaxArchivingEnabled { get; set; }

        /// <summary>
        /// The prefix of the names of the files archived to an FTP server.
        /// </summary>
        string FtpFileNamePrefix { get; set; }
    }
}
