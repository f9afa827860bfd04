/*
 * Holds a configuration's notification options for XmlSerializer. ToAddresses is serialized as a
 * nested element of its own type. NotificationConditions and NotificationMode pass through their
 * converters as text via their AsString properties. IncludeThumbnailOfFirstPage is a bool governed
 * by its Specified flag and is the only element here in the class's own namespace rather than the
 * dictionaries one.
 */
namespace IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data {
    using System.Xml.Serialization;
    using IXVEVO.Common.Types.DataDictionary;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11", IsNullable=false)]
    public class NotificationSettings {
        private ToAddresses toAddressesField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public ToAddresses ToAddresses
        {
            // A null ToAddresses writes no element, and reading a document without one leaves it
            // null, so callers must check for null before using it.
            get ;
            set;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public NotificationConditions NotificationConditions
        {
            get ;
            set;
        }

        private NotificationConditions notificationConditionsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NotificationConditions", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string NotificationConditionsAsString
        {
            // Converts on each access rather than caching, so the element text always reflects the
            // current NotificationConditions. NotificationModeAsString below follows the same
            // pattern with its own converter.
            get { return NotificationConditionsConverter.ToString(NotificationConditions); }
            set { NotificationConditions = NotificationConditionsConverter.FromString(value); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotificationConditionsSpecified
        {
            get ;
            set;
        }

        private bool notificationConditionsSpecifiedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public NotificationMode NotificationMode
        {
            get ;
            set;
        }

        private NotificationMode notificationModeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NotificationMode", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string NotificationModeAsString
        {
            get { return NotificationModeConverter.ToString(NotificationMode); }
            set { NotificationMode = NotificationModeConverter.FromString(value); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotificationModeSpecified
        {
            get ;
            set;
        }

        private bool notificationModeSpecifiedField;

        private bool includeThumbnailOfFirstPageField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public bool IncludeThumbnailOfFirstPage
        {
            // While IncludeThumbnailOfFirstPageSpecified is false, setting this to true still
            // writes no element. Both must be set for the option to reach the XML.
            get ;
            set;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeThumbnailOfFirstPageSpecified
        {
            get ;
            set;
        }

        private bool includeThumbnailOfFirstPageSpecifiedField;
    }
}
