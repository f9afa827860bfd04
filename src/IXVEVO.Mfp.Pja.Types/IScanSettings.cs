using System;
using System.Runtime.Serialization;

using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.Types.DataDictionary;

namespace IXVEVO.Mfp.Pja.Types
{
    /// <summary>
    /// Scan settings of a device's default jobs that the Preferences tab edits: the plex mode (one- or two-sided
    /// originals) of the fax, e-mail and folder jobs, when a user is signed out after starting a job, and the
    /// background removal level.
    /// </summary>
    public interface IScanSettings : IDataContract, ICloneable
    {
        /// <summary>
        /// Plex mode of the originals of a fax job.
        /// </summary>
        [DataMember]
        Plex FaxScanPlexMode { get; set; }

        /// <summary>
        /// Plex mode of the originals of an e-mail job.
        /// </summary>
        [DataMember]
        Plex EmailScanPlexMode { get; set; }

        /// <summary>
        /// Plex mode of the originals of a send-to-folder job.
        /// </summary>
        [DataMember]
        Plex FolderScanPlexMode { get; set; }

        /// <summary>
        /// Whether the user is signed out right after starting a job or after a delay.
        /// </summary>
        [DataMember]
        ResetAfterJobStartMode ResetAfterJobStart { get; set; }

        /// <summary>
        /// Background removal level of the scan.
        /// </summary>
        [DataMember]
        Int32 BackgroundRemoval { get; set; }
    }
}
