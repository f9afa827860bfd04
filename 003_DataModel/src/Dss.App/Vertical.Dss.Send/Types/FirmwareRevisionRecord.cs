using System;
using IXVEVO.Common.System.Diagnostics;

namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// Container for FirmwareRevisionRecord
    /// </summary>
    public class FirmwareRevisionRecord
    {
        /// <summary>
        /// A DateTime, so an unset record reads DateTime.MinValue rather than null.
        /// </summary>
        private DateTime mRequiredFirmwareDateCode;
        private string mRequiredFirmwareRevision;
        private string mRequiredFirmwareVersion;
        /// <summary>
        /// Override is true only when this holds a non-whitespace character; null, empty or blank
        /// means no override.
        /// </summary>
        private string mOverrideMinimum;

        /// <summary>
        /// Date code of firmware revision
        /// </summary>
        public DateTime RequiredFirmwareDateCode { get => this.mRequiredFirmwareDateCode; set => this.mRequiredFirmwareDateCode = value; }

        /// <summary>
        /// vendor firmware revision
        /// </summary>
        public string RequiredFirmwareRevision { get => this.mRequiredFirmwareRevision; set => this.mRequiredFirmwareRevision = value; } 

        /// <summary>
        /// product version from firmware revision data file
        /// </summary>
        public string RequiredFirmwareVersion { get => this.mRequiredFirmwareVersion; set => this.mRequiredFirmwareVersion = value; } 

        /// <summary>
        /// Override of firmware revision minimum string 
        /// </summary>
        public string OverrideMinimum { get => this.mOverrideMinimum; set => this.mOverrideMinimum = value; } 

        /// <summary>
        /// Specifies if minimum firmware version is an override 
        /// </summary>
        public bool Override => String.IsNullOrWhiteSpace(this.OverrideMinimum) == false;
    }
}
