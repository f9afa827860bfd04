namespace IXVEVO.Test.Framework.WebServices.SystemConfiguration.Default {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using IXVEVO.Mfp.App.Web.Services.Framework.DataDomains.Security;
    
    
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [XmlRoot(Namespace="http://www.hp.com/schemas/imaging/con/service/systemconfiguration/2009/02/20", IsNullable=false)]
    [XmlType(Namespace="http://www.hp.com/schemas/imaging/con/service/systemconfiguration/2009/02/20")]
    public class AutoSend {
        
        private IXVEVO.Common.Types.DataDictionary.EnableDisable enableDisableField;
        
        private bool enableDisableFieldSpecified;
        
        private Interval autoSendFrequencyField;
        
        private System.DateTime preferredTimeField;
        
        private bool preferredTimeFieldSpecified;
        
        private IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data.EmailAddressDisplay[] toAddressesField;
        
        private TicketType ticketTypeField;
        
        private bool ticketTypeFieldSpecified;
        
        private bool sendToHPField;
        
        private bool sendToHPFieldSpecified;
        
        private bool sendToHPUrlField;
        
        private bool sendToHPUrlFieldSpecified;
        
        private bool sendToEmailListField;
        
        private bool sendToEmailListFieldSpecified;
        
        private bool sendToUrlListField;
        
        private bool sendToUrlListFieldSpecified;
        
        private AutoSendUrl[] autoSendUrlsField;
        
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public IXVEVO.Common.Types.DataDictionary.EnableDisable EnableDisable {
            get {
                return this.enableDisableField;
            }
            set {
                this.enableDisableField = value;
            }
        }
        
        [XmlIgnore()]
        public bool EnableDisableSpecified {
            get {
                return this.enableDisableFieldSpecified;
            }
            set {
                this.enableDisableFieldSpecified = value;
            }
        }
        
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public Interval AutoSendFrequency {
            get {
                return this.autoSendFrequencyField;
            }
            set {
                this.autoSendFrequencyField = value;
            }
        }
        
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", DataType="time")]
        public System.DateTime PreferredTime {
            get {
                return this.preferredTimeField;
            }
            set {
                this.preferredTimeField = value;
            }
        }
        
        [XmlIgnore()]
        public bool PreferredTimeSpecified {
            get {
                return this.preferredTimeFieldSpecified;
            }
            set {
                this.preferredTimeFieldSpecified = value;
            }
        }
        
        [XmlArray(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        [XmlArrayItem("ToAddress", IsNullable=false)]
        public IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data.EmailAddressDisplay[] ToAddresses {
            get {
                return this.toAddressesField;
            }
            set {
                this.toAddressesField = value;
            }
        }
        
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public TicketType TicketType {
            get {
                return this.ticketTypeField;
            }
            set {
                this.ticketTypeField = value;
            }
        }
        
        [XmlIgnore()]
        public bool TicketTypeSpecified {
            get {
                return this.ticketTypeFieldSpecified;
            }
            set {
                this.ticketTypeFieldSpecified = value;
            }
        }
        
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public bool SendToHP {
            get {
                return this.sendToHPField;
            }
            set {
                this.sendToHPField = value;
            }
        }
        
        [XmlIgnore()]
        public bool SendToHPSpecified {
            get {
                return this.sendToHPFieldSpecified;
            }
            set {
                this.sendToHPFieldSpecified = value;
            }
        }
        
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public bool SendToHPUrl {
            get {
                return this.sendToHPUrlField;
            }
            set {
                this.sendToHPUrlField = value;
            }
        }
        
        [XmlIgnore()]
        public bool SendToHPUrlSpecified {
            get {
                return this.sendToHPUrlFieldSpecified;
            }
            set {
                this.sendToHPUrlFieldSpecified = value;
            }
        }
        
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public bool SendToEmailList {
            get {
                return this.sendToEmailListField;
            }
            set {
                this.sendToEmailListField = value;
            }
        }
        
        [XmlIgnore()]
        public bool SendToEmailListSpecified {
            get {
                return this.sendToEmailListFieldSpecified;
            }
            set {
                this.sendToEmailListFieldSpecified = value;
            }
        }
        
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public bool SendToUrlList {
            get {
                return this.sendToUrlListField;
            }
            set {
                this.sendToUrlListField = value;
            }
        }
        
        [XmlIgnore()]
        public bool SendToUrlListSpecified {
            get {
                return this.sendToUrlListFieldSpecified;
            }
            set {
                this.sendToUrlListFieldSpecified = value;
            }
        }

        [XmlArrayItem(IsNullable=false)]
        public AutoSendUrl[] AutoSendUrls {
            get {
                return this.autoSendUrlsField;
            }
            set {
                this.autoSendUrlsField = value;
            }
        }
    }
    
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [XmlType(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public class Interval {
        
        private IntervalType typeField;
        
        private string valueField;
        
        private string unitField;

        public IntervalType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlElement(DataType="positiveInteger")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public string Unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
    }


    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [XmlType(Namespace="http://www.hp.com/schemas/imaging/con/service/systemconfiguration/2009/02/20")]
    public class WebSettings {
        
        private bool useCrossOriginResourceSharingField;
        
        private bool useCrossOriginResourceSharingFieldSpecified;
        
        private string[] trustedSitesField;
        
        public bool UseCrossOriginResourceSharing {
            get {
                return this.useCrossOriginResourceSharingField;
            }
            set {
                this.useCrossOriginResourceSharingField = value;
            }
        }

        [XmlIgnore()]
        public bool UseCrossOriginResourceSharingSpecified {
            get {
                return this.useCrossOriginResourceSharingFieldSpecified;
            }
            set {
                this.useCrossOriginResourceSharingFieldSpecified = value;
            }
        }
        
        [XmlArrayItem("TrustedSite", IsNullable=false)]
        public string[] TrustedSites {
            get {
                return this.trustedSitesField;
            }
            set {
                this.trustedSitesField = value;
            }
        }
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [XmlType(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public class KeyValuePair {
        
        private string keyField;
        
        private string valueStringField;
        
        public string Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        public string ValueString {
            get {
                return this.valueStringField;
            }
            set {
                this.valueStringField = value;
            }
        }
    }
    
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [XmlType(Namespace="http://www.hp.com/schemas/imaging/con/counter/2007/12/18")]
    public class Counter {
        
        private string counterNameField;
        
        private FixedPointNumber fixedPointNumberField;
        
        private string pEIDField;
        
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string CounterName {
            get {
                return this.counterNameField;
            }
            set {
                this.counterNameField = value;
            }
        }
        
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public FixedPointNumber FixedPointNumber {
            get {
                return this.fixedPointNumberField;
            }
            set {
                this.fixedPointNumberField = value;
            }
        }
        
        [XmlAttribute()]
        public string PEID {
            get {
                return this.pEIDField;
            }
            set {
                this.pEIDField = value;
            }
        }
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [XmlType(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public class Capacity {
        
        private string maxCapacityField;
        
        private string unitField;
        
        private MeasurementSource measurementSourceField;
        
        private bool measurementSourceFieldSpecified;
        
        private string idField;
        
        [XmlElement(DataType="integer")]
        public string MaxCapacity {
            get {
                return this.maxCapacityField;
            }
            set {
                this.maxCapacityField = value;
            }
        }
        
        public string Unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
        
        [XmlAttribute()]
        public MeasurementSource measurementSource {
            get {
                return this.measurementSourceField;
            }
            set {
                this.measurementSourceField = value;
            }
        }
        
        [XmlIgnore()]
        public bool measurementSourceSpecified {
            get {
                return this.measurementSourceFieldSpecified;
            }
            set {
                this.measurementSourceFieldSpecified = value;
            }
        }
        
        [XmlAttribute(DataType="ID")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }


    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [XmlType(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public class Manufacturer {
        
        private string nameField;
        
        private System.DateTime dateField;
        
        private bool dateFieldSpecified;

        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [XmlElement(DataType="date")]
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        [XmlIgnore()]
        public bool DateSpecified {
            get {
                return this.dateFieldSpecified;
            }
            set {
                this.dateFieldSpecified = value;
            }
        }
    }

    [Serializable()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [DebuggerStepThrough()]
    [XmlType(Namespace="http://www.hp.com/schemas/imaging/con/service/systemconfiguration/2009/02/20")]
    [XmlRoot(Namespace="http://www.hp.com/schemas/imaging/con/service/systemconfiguration/2009/02/20", IsNullable=false)]
    public class AutoSendUrl {
        
        private string secureHttpUrlField;
        
        private SimpleAuthenticationSettings simpleAuthenticationSettingsField;
        
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", DataType="anyURI")]
        public string SecureHttpUrl {
            get {
                return this.secureHttpUrlField;
            }
            set {
                this.secureHttpUrlField = value;
            }
        }
        
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/security/2009/02/11")]
        public SimpleAuthenticationSettings SimpleAuthenticationSettings {
            get {
                return this.simpleAuthenticationSettingsField;
            }
            set {
                this.simpleAuthenticationSettingsField = value;
            }
        }
    }
    
    [Serializable()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [DebuggerStepThrough()]
    [XmlType(Namespace="http://www.hp.com/schemas/imaging/con/service/systemconfiguration/2009/02/20")]
    [XmlRoot(Namespace="http://www.hp.com/schemas/imaging/con/service/systemconfiguration/2009/02/20", IsNullable=false)]
    public class AutoSendUrls {
        
        private AutoSendUrl[] autoSendUrlField;
        
        [XmlElement("AutoSendUrl")]
        public AutoSendUrl[] AutoSendUrl {
            get {
                return this.autoSendUrlField;
            }
            set {
                this.autoSendUrlField = value;
            }
        }
    }


    [Serializable()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [DebuggerStepThrough()]
    [XmlType(Namespace="http://www.hp.com/schemas/imaging/con/service/systemconfiguration/2009/02/20")]
    [XmlRoot(Namespace="http://www.hp.com/schemas/imaging/con/service/systemconfiguration/2009/02/20", IsNullable=false)]
    public class Notifications {
        
        private Notification[] supportedNotificationsField;
        
        private NotificationAttachment[] supportedAttachmentsField;
        
        private ConfiguredNotification[] configuredNotificationsField;
        
        [XmlArrayItem(IsNullable=false)]
        public Notification[] SupportedNotifications {
            get {
                return this.supportedNotificationsField;
            }
            set {
                this.supportedNotificationsField = value;
            }
        }
        
        [XmlArrayItem(IsNullable=false)]
        public NotificationAttachment[] SupportedAttachments {
            get {
                return this.supportedAttachmentsField;
            }
            set {
                this.supportedAttachmentsField = value;
            }
        }
        
        [XmlArrayItem(IsNullable=false)]
        public ConfiguredNotification[] ConfiguredNotifications {
            get {
                return this.configuredNotificationsField;
            }
            set {
                this.configuredNotificationsField = value;
            }
        }
    }
}
