/*
 * Request message naming a device to remove by three strings: its bound-device information, its
 * MAC address and its IP address, sent in that order.
 */
namespace IXVEVO.Dss.App.Web.Services
{
    using System.Xml.Serialization;
    using System.ServiceModel;


    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveAdaptedDeviceRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class RemoveAdaptedDeviceRequest
    {
        
        /// <summary>
        /// Form=Unqualified writes the element name without a namespace prefix when XmlSerializer
        /// handles the message; all three fields use this setting.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BoundDeviceInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MacAddress;
        
        /// <summary>
        /// Order=2 puts the IP address last; changing any Order value reorders the body elements on
        /// the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IPAddress;
    }
}
