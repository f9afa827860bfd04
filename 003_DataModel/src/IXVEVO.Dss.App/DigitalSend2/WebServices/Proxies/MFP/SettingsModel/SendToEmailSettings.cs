/*
 * Maps a device's send-to-email settings to XML, almost entirely as attributes on one element.
 * Only the two custom body strings are child elements. Enum-typed attributes are written by enum
 * name, and an unknown name fails on read. String-typed attributes such as UseCustomMessage and
 * OCREnable accept any text.
 */
using System.Runtime.InteropServices;
using System.Xml.Schema;
using System.Xml.Serialization;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.App.Web.Services.Framework.Exceptions;
using IXVEVO.Mfp.Vertical.Admin;

namespace IXVEVO.Dss.App.Web.Services.Proxies.Dsmp.Framework
{
    [ComVisible(true)]
    public class SendToEmailSettings
    {
        private FileFormatChoices fileFormatField;

        [XmlAttribute()]
        public FeatureProcessLocationType EmailMethod;

        [XmlAttribute()]
        public string DeviceSMTPGateway;

        /// <summary>
        /// As a ushort the port accepts 0 to 65535, so a value such as 70000 in the XML fails to
        /// read.
        /// </summary>
        [XmlAttribute()]
        public ushort DeviceSMTPPort;

        [XmlAttribute()]
        public int DeviceMaxAttachmentSize;

        [XmlAttribute()]
        public string ServiceSMTPGateway;

        [XmlAttribute()]
        public int ServiceMaxAttachmentSize;

        [XmlAttribute()]
        public string DefaultEmailSubject;

        [XmlAttribute()]
        public string UseCustomMessage;

        [XmlAttribute()]
        public LocalLanguageChoices DefaultMessageLanguage;

        /// <summary>
        /// Child elements rather than attributes, so the body text is carried as element content.
        /// </summary>
        [XmlElement()]
        public string CustomBodyText;

        [XmlElement()]
        public string CustomBodyMessage;

        [XmlAttribute()]
        public ColorPreference ColorPreference;

        [XmlAttribute()]
        public bool EmailBodyTextEnabled;

        [XmlAttribute()]
        public string DefaultEmailFilename;

        [XmlAttribute()]
        public string DefaultDisplayName;

        [XmlAttribute()]
        public string DefaultEmailAddress;

        [XmlAttribute()]
        public bool AlwaysUseDefaultSenderFlag;

        [XmlAttribute()]
        public string Resolution;

        [XmlAttribute()]
        public FileSizeAdjustment FilesizeAdjustment;

        [XmlAttribute()]
        public string OCRLanguage;

        [XmlAttribute()]
        public string OCREnable;

        [XmlAttribute()]
        public bool EncryptionDefault;

        [XmlAttribute()]
        public bool SigningDefault;

        [XmlAttribute()]
        public bool EnableSMTPAuthentication;

        [XmlAttribute()]
        public bool SMTPUseUsersCredentials;

        /// <summary>
        /// Written as the FileFormat attribute, like the public fields around it.
        /// </summary>
        [XmlAttribute()]
        public FileFormatChoices FileFormat { get; set; }
    }
}
