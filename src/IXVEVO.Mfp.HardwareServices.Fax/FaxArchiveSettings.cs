using System;

using IXVEVO.Common.Types.DataDictionary;

namespace IXVEVO.Mfp.HardwareServices.Fax
{
    /// <summary>
    /// The fax archive settings of the device's analog fax (see <see cref="IFaxArchiveSettings"/>).
    /// </summary>
    [Serializable]
    public class FaxArchiveSettings : IFaxArchiveSettings
    {
        /// <summary>
        /// Whether the device archives its faxes.
        /// </summary>
        public EnableDisable FaxArchivingEnabled { get; set; }

        /// <summary>
        /// The prefix of the names of the files archived to an FTP server.
        /// </summary>
        public string FtpFileNamePrefix { get; set; }

        /// <summary>
        /// A copy of these settings.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
