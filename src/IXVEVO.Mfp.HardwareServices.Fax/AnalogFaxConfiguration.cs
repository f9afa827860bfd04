using System;

using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Mfp.HardwareServices.Fax
{
    /// <summary>
    /// The configuration of the device's analog fax hardware: its fax setup, operation, archive (with its folder) and
    /// forwarding settings, each kept by the analog fax settings binding as loaded values.
    /// </summary>
    [Serializable]
    public class AnalogFaxConfiguration : IAnalogFaxConfiguration, IDataContract
    {
        /// <summary>
        /// The fax setup (country, company name, fax number).
        /// </summary>
        public FaxSetup FaxSetup { get; set; }

        /// <summary>
        /// The fax operation settings.
        /// </summary>
        public FaxOperationSettings OperationSettings { get; set; }

        /// <summary>
        /// The fax archive settings.
        /// </summary>
        public FaxArchiveSettings ArchiveSettings { get; set; }

        /// <summary>
        /// The network folder faxes are archived to.
        /// </summary>
        public FolderSettings FolderSettings { get; set; }

        /// <summary>
        /// The fax forwarding settings.
        /// </summary>
        public FaxForwardSettings ForwardSettings { get; set; }
    }
}
