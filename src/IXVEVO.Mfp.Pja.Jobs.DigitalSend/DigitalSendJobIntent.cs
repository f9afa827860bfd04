using System;
using System.Xml.Serialization;

using IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data;
using IXVEVO.Mfp.Pja.Types;
using ScanSettings = IXVEVO.Mfp.Pja.Types.ScanSettings;

namespace IXVEVO.Mfp.Pja.Jobs.DigitalSend
{
    /// <summary>
    /// The intent of a digital-send job as the services' resources carry it: its scan, attachment and metadata settings
    /// (a folder quick set's job settings, shown by the common job settings binding; the base of the send-fax intent).
    /// </summary>
    [Serializable]
    public class DigitalSendJobIntent : IDigitalSendJobIntent
    {
        /// <summary>
        /// How the user is told about the job (no serializable notification settings type is in the tree: not sent).
        /// </summary>
        [XmlIgnore]
        public INotificationSettings NotificationSettings { get; set; }

        /// <summary>
        /// How the originals are scanned.
        /// </summary>
        public ScanSettings ScanSettings { get; set; }

        /// <summary>
        /// The file the scan is sent as.
        /// </summary>
        public AttachmentSettings AttachmentSettings { get; set; }

        /// <summary>
        /// The metadata file sent with the job.
        /// </summary>
        public MetadataSettings MetadataSettings { get; set; }

        IScanSettings IDigitalSendJobIntent.ScanSettings
        {
            get { return ScanSettings; }
        }

        IAttachmentSettings IDigitalSendJobIntent.AttachmentSettings
        {
            get { return AttachmentSettings; }
        }

        IMetadataSettings IDigitalSendJobIntent.MetadataSettings
        {
            get { return MetadataSettings; }
        }

        /// <summary>
        /// A copy of this intent with copies of its settings.
        /// </summary>
        public virtual object Clone()
        {
            DigitalSendJobIntent copy = (DigitalSendJobIntent)MemberwiseClone();
            copy.NotificationSettings = NotificationSettings == null ? null : (INotificationSettings)NotificationSettings.Clone();
            copy.ScanSettings = ScanSettings == null ? null : (ScanSettings)ScanSettings.Clone();
            copy.AttachmentSettings = AttachmentSettings == null ? null : (AttachmentSettings)AttachmentSettings.Clone();
            copy.MetadataSettings = MetadataSettings == null ? null : (MetadataSettings)MetadataSettings.Clone();
            return copy;
        }
    }
}
