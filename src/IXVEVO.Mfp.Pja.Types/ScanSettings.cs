using System;

using IXVEVO.Common.Types.DataDictionary;

namespace IXVEVO.Mfp.Pja.Types
{
    /// <summary>
    /// The scan settings of a device's default jobs (see <see cref="IScanSettings"/>), as the device's default job
    /// resource carries them.
    /// </summary>
    [Serializable]
    public class ScanSettings : IScanSettings
    {
        /// <summary>
        /// Plex mode of the originals of a fax job.
        /// </summary>
        public Plex FaxScanPlexMode { get; set; }

        /// <summary>
        /// Plex mode of the originals of an e-mail job.
        /// </summary>
        public Plex EmailScanPlexMode { get; set; }

        /// <summary>
        /// Plex mode of the originals of a send-to-folder job.
        /// </summary>
        public Plex FolderScanPlexMode { get; set; }

        /// <summary>
        /// Whether the user is signed out right after starting a job or after a delay.
        /// </summary>
        public ResetAfterJobStartMode ResetAfterJobStart { get; set; }

        /// <summary>
        /// Background removal level of the scan.
        /// </summary>
        public Int32 BackgroundRemoval { get; set; }

        /// <summary>
        /// A copy of these settings (all values are plain values).
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
