using System;
using System.Xml.Serialization;

using IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data;
using IXVEVO.Mfp.Pja.Jobs.DigitalSend;
using IXVEVO.Mfp.Pja.Types;
using ScanSettings = IXVEVO.Mfp.Pja.Types.ScanSettings;

namespace IXVEVO.Mfp.Pja.Jobs.SendFax
{
    /// <summary>
    /// The intent of a send-fax job (see <see cref="ISendFaxJobIntent"/>) as a device's fax job resources carry it: its
    /// scan, attachment and metadata settings (the digital-sending settings data) and its fax settings.
    /// </summary>
    [Serializable]
    public class SendFaxJobIntent : ISendFaxJobIntent
    {
        /// <summary>
        /// How the user is told about the job (not part of the fax job resources).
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

        /// <summary>
        /// The fax settings of the job.
        /// </summary>
        public SendFaxSettings SendFaxSettings { get; set; }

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
        public object Clone()
        {
            SendFaxJobIntent copy = (SendFaxJobIntent)MemberwiseClone();
            copy.NotificationSettings = NotificationSettings == null ? null : (INotificationSettings)NotificationSettings.Clone();
            copy.ScanSettings = ScanSettings == null ? null : (ScanSettings)ScanSettings.Clone();
            copy.AttachmentSettings = AttachmentSettings == null ? null : (AttachmentSettings)AttachmentSettings.Clone();
            copy.MetadataSettings = MetadataSettings == null ? null : (MetadataSettings)MetadataSettings.Clone();
            copy.SendFaxSettings = SendFaxSettings == null ? null : (SendFaxSettings)SendFaxSettings.Clone();
            return copy;
        }
    }
}
