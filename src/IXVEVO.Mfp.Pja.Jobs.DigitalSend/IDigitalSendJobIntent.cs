using System;

using IXVEVO.Common.System.DataModel;
using IXVEVO.Mfp.Pja.Types;

namespace IXVEVO.Mfp.Pja.Jobs.DigitalSend
{
    /// <summary>
    /// The intent of a digital-send job (what the user asked for): the settings common to every digital-send job
    /// that the common job settings binding shows through its notification, scan, attachment and metadata bindings.
    /// </summary>
    public interface IDigitalSendJobIntent : IDataContract, ICloneable
    {
        /// <summary>
        /// How the user is told about the job.
        /// </summary>
        INotificationSettings NotificationSettings { get; }

        /// <summary>
        /// How the originals are scanned.
        /// </summary>
        IScanSettings ScanSettings { get; }

        /// <summary>
        /// The file the scan is sent as.
        /// </summary>
        IAttachmentSettings AttachmentSettings { get; }

        /// <summary>
        /// The metadata file sent with the job.
        /// </summary>
        IMetadataSettings MetadataSettings { get; }
    }
}
