/*
 * Serializable root of the digital sending service settings. It groups bound devices, templates,
 * device and template groups, license keys, common device admin credentials, workflow prompts,
 * virtual devices, several on/off toggles, an account authorization type and a DSS account
 * password into one XML document in the service digitalsending namespace. AdminCredentials is the
 * only element placed in the security namespace. Devices and Templates keep their values in their
 * own fields and set a matching changed flag whenever they are assigned.
 */
namespace IXVEVO.Dss.App.Web.Services
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Serialization;
    using IXVEVO.Dss.App.ServerSettings;
    using IXVEVO.Dss.App.Types;
    using IXVEVO.Dss.App.Web.Services.Data;
    using IXVEVO.Mfp.App.Framework;
    using IXVEVO.Mfp.App.Web.Services.Framework;
    using IXVEVO.Mfp.App.Web.Services.Framework.DataDomains.Security;
    using IXVEVO.Mfp.App.Web.Services.Framework.Security;
    
    using System.ServiceModel.Security;


    [Serializable]
    [XmlRoot(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11")]
    public class DigitalSendServiceData
    {
        /// <summary>
        /// Devices and Templates share the BoundDevicesData type, so templates are stored in the
        /// same shape as devices, for example
        /// &lt;Templates&gt;&lt;BoundDeviceData&gt;…&lt;/BoundDeviceData&gt;&lt;/Templates&gt;.
        /// </summary>
        private BoundDevicesData devicesField;
        private bool devicesFieldChanged;
        private BoundDevicesData templatesField;
        private bool templatesFieldChanged;
        /// <summary>
        /// Device groups and template groups share DeviceGroupListData, so each one serializes as a
        /// single root Group element inside its own wrapper element.
        /// </summary>
        private DeviceGroupListData deviceGroupListField;
        private bool deviceGroupListFieldChanged;
        private DeviceGroupListData templateGroupListField;
        private bool templateGroupListFieldChanged;
        private LicenseData licensesDataField;
        private bool licensesDataFieldChanged;
        private SimpleAuthenticationSettings commonDeviceAdminCredentials;
        private bool commonDeviceAdminCredentialsChanged;
        private WorkflowPromptListData workflowPromptsField;
        private bool workflowPromptsFieldChanged;
        private VirtualDevicesData virtualDevicesField;
        private bool virtualDevicesFieldChanged;
        private bool serializePasswords;
        private bool pdfOcrCompression;
        private bool turnOffTemplateApplySummary;
        private bool turnOffTemplateApplySummaryChanged;
        private UserAccountAuthorizationType accountAuthorizationType;
        private bool accountAuthorizationTypeChanged;
        private byte[] dssAccountPassword;
        private bool dssAccountPasswordChanged;
        /// <summary>
        /// These fields are internal rather than private, so other code in this assembly can read
        /// or write the SSL validation data and its changed flag directly.
        /// </summary>
        internal SslCertificateValidationData sslCertificateValidationData;
        internal bool sslCertificateValidationDataChanged;
        private bool shareUsageDataToHP;
        private bool shareUsageDataToHPChanged;
        private IServiceInfo serviceData;

        /// <summary>Gets or sets the license keys List</summary>
        [XmlElement(ElementName = "Licenses", Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11")]
        public LicenseData Licenses
        {
            // Written as a Licenses element whose content is the repeated LicenseKey elements of
            // LicenseData.
            get;
            set;
        }
        /// <remarks/>
        [XmlElementAttribute(Namespace = "http://www.hp.com/schemas/imaging/con/security/2009/02/11")]
        public SimpleAuthenticationSettings AdminCredentials
        {
            get;
            set;
        }
        /// <summary>Gets or sets the workflow prompts List</summary>
        [XmlElement(ElementName = "WorkflowPrompts", Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11")]
        public WorkflowPromptListData WorkflowPrompts
        {
            get;
            set;
        }
        /// <summary>Gets or sets the virtual devices list</summary>
        [XmlElement(ElementName = "VirtualDevices", Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11")]
        public VirtualDevicesData VirtualDevices
        {
            get;
            set;
        }
        /// <summary>Gets or sets the DeviceGroup list.</summary>
        [XmlElement(ElementName = "DeviceGroups", Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11")]
        public DeviceGroupListData DeviceGroups
        {
            get;
            set;
        }
        /// <summary>Gets or sets the TemplateGroup list.</summary>
        [XmlElement(ElementName = "TemplateGroups", Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11")]
        public DeviceGroupListData TemplateGroups
        {
            get;
            set;
        }
        /// <summary>Gets or sets the device list.</summary>
        [XmlElement(ElementName = "Devices", Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11")]
        public BoundDevicesData Devices
        {
            get
            {
                return this.devicesField;
            }
            // Sets devicesFieldChanged on every assignment, including null or the same object.
            // XmlSerializer also assigns through this setter when it reads a Devices element, so
            // deserialized data sets the flag too.
            set
            {
                this.devicesField = value;
                this.devicesFieldChanged = true;
            }
        }
        /// <summary>Gets or sets the template list.</summary>
        [XmlElement(ElementName = "Templates", Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11")]
        public BoundDevicesData Templates
        {
            get
            {
                return this.templatesField;
            }
            // Follows the same pattern as Devices: every assignment, including one made while
            // deserializing a Templates element, sets templatesFieldChanged.
            set
            {
                this.templatesField = value;
                this.templatesFieldChanged = true;
            }
        }

        /// <summary>Gets or sets the Template Apply Summary toggle.</summary>
        [XmlElement(ElementName = "TemplateApplySummaryEnabled", Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11")]
        public bool TurnOffTemplateApplySummary
        {
            // The XML element is TemplateApplySummaryEnabled while the property is
            // TurnOffTemplateApplySummary. ElementName fixes the XML name, so renaming the
            // property does not change documents.
            get;
            set;
        }

        /// <summary>Gets or sets the Pdf Ocr Compression toggle.</summary>
        [XmlElement(ElementName = "PdfOcrCompression", Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11")]
        public bool PdfOcrCompression
        {
            // Serialized as PdfOcrCompression with the text true or false, and a missing element
            // leaves the default value false.
            get;
            set;
        }

        /// <summary>Gets or sets the Account authorization type.</summary>
        [XmlElement(ElementName = "AccountAuthroization", Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11")]
        public UserAccountAuthorizationType AccountAuthroization
        {
            // ElementName fixes the XML element as AccountAuthroization, spelled as it stands, so
            // documents must use that exact name. The enum value is written by its member name.
            get;
            set;
        }
        /// <summary>Gets or sets the dss admin account local password</summary>
        [XmlElement(ElementName = "DssAdminPassword", Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11")]
        public byte[] DssAccountPassword
        {
            // XmlSerializer writes a byte array as base64 text, so the bytes 1, 2 and 3 become
            // AQID.
            get;
            set;
        }
        /// <summary>Gets or sets the SSL certificate validation settings.</summary>
        public SslCertificateValidationData SslCertificateValidation
        {
            // With no XmlElement attribute, XmlSerializer writes this value under its property
            // name, SslCertificateValidation.
            get;
            set;
        }
        /// <summary>Gets or sets the Usage data share toggle.</summary>
        [XmlElement(ElementName = "ShareUsageDataWithHP", Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11")]
        public bool ShareUsageDataToHP
        {
            // The XML element name differs from the property name in its last word, so renaming
            // the property leaves the XML unchanged. The value appears as true or false.
            get;
            set;
        }

    }
}
