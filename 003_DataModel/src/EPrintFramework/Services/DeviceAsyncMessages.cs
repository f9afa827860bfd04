/*
 * WCF message contracts for device operations. AddDeviceComplete sends an operation ID as a SOAP
 * header and six body members. Those body members are the bound device, the connect result, the
 * operation results, the failure details and two network IDs. AddLicenseKeyRequest carries only a
 * license key.
 */
using System.ServiceModel;
using System.Xml;
using IXVEVO.Dss.App.Types;

namespace IXVEVO.Dss.App.Web.Services
{
    /// <summary>
    /// IsWrapped set to true places the body members inside an AddDeviceCompleteRequest element in
    /// the digital sending namespace, so the wire name differs from the class name.
    /// </summary>
    [MessageContract(WrapperName = "AddDeviceCompleteRequest", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class AddDeviceComplete
    {
        /// <summary>
        /// Sent as a message header in the bsi namespace, not in the body.
        /// </summary>
        [MessageHeader(Namespace = "http://www.hp.com/schemas/imaging/con/bsi/2008/01/21")]
        public string OperationID;

        /// <summary>
        /// The Order values 0 through 5 fix the sequence of body elements. The first two use the
        /// digital sending namespace and the rest use the dictionaries namespace.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        public BoundDevice BoundDevice;

        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 1)]
        public DeviceConnectResult DeviceConnectResult;

        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order = 2)]
        public OperationResults OperationResults;

        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order = 3)]
        public string FailureDetails;

        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order = 4)]
        public string deviceNetworkID;

        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order = 5)]
        public string duplicateDeviceNetworkID;
    }

    [MessageContract(WrapperName = "AddLicenseKeyRequest", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class AddLicenseKeyRequest
    {
        /// <summary>
        /// The XmlElement attribute requests an unqualified element, and it takes effect when the
        /// XmlSerializer formats this message.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LicenseKey;
    }
}
