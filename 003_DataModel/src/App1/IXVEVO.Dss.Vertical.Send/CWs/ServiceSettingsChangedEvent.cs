/*
 * Event message raised when service settings change, carrying ten body parts from EventID through
 * EventJobName in Order 0 to 9. All parts except EventJobName use the dictionaries namespace, and
 * EventJobName uses the events namespace. Value-type parts always serialize, even when they are
 * never assigned.
 */
namespace IXVEVO.Dss.App.Web.Services
{
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ServiceModel;


    /// <summary>
    /// BackupRestore Event to be notified when Service Settings have changed.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ServiceSettingsChangedEvent", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class ServiceSettingsChangedEvent
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=0)]
        public string EventID;
        
        /// <summary>
        /// Payload, Any and Category are types defined elsewhere; each is written as its own body
        /// element at Orders 1 to 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=1)]
        public Payload Payload;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order = 2)]
        public Any Any;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order = 3)]
        public Category Category;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=4)]
        public string Description;
        
        /// <summary>
        /// DataType="language" marks the string as an xs:language value for XmlSerializer; the text
        /// itself is not altered.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        public string Language;
        
        /// <summary>
        /// The value is held as a string with DataType positiveInteger; nothing here checks that
        /// the text is a whole number above zero.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string SequenceNumber;
        
        /// <summary>
        /// If Severity is never assigned, it defaults to Fatal, the enum member with value zero.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=7)]
        public Severity Severity;
        
        /// <summary>
        /// A DateTime cannot be null; if it is never set, it goes out as DateTime.MinValue.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=8)]
        public System.DateTime TimeStamp;

        /// <summary>
        /// Event job name
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.hp.com/schemas/imaging/con/events/2007/07/09", Order = 9)]
        public string EventJobName;
    }
}
