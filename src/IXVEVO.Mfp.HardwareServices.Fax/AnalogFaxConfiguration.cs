using System;

using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Mfp.HardwareServices.Fax
{
    /// <summary>
    /// The configuration of the device's analog fax hardware: its fax setup, operation, archive (with its folder) and
    /// forwarding settings, each kept by the analog fax settings binding as loaded values.
    /// </summary>
    public class AnalogFaxConfiguration : IAnalogFaxConfiguration, IDataContract
    {
        /// <summary>
        /// The fax setup (country, company name, fax number).
        /// </summary>
        public IFaxSetup FaxSetup { get; set; }

        /// <summary>
        /// The fax operation settings.
        /// </summary>
        public IFaxOperationSettings OperationSettings { get; set; }

        /// <summary>
        /// The fax archive settings.
        /// </summary>
        public IFaxArchiveSettings ArchiveSettings { get; set; }

        /// <summary>
        /// The network folder faxes are archived to.
        /// </summary>
        public IFolderSettings FolderSettings { get; set; }

        /// <summary>
        /// The fax forwarding settings.
        /// </summary>
        public IFaxForwardSettings ForwardSettings { get; set; }
    }
}
