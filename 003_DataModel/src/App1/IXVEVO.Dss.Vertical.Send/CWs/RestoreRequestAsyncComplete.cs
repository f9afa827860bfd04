/*
 * Message returning the outcome of an asynchronous restore: the operation results first, then a
 * raw XML body, then failure text, in body order 0 to 2.
 */
namespace IXVEVO.Dss.App.Web.Services
{
    using System.Xml.Serialization;
    using System.ServiceModel;

    
    /// <summary>
    /// Callback method for an async restore operation call.
    /// </summary>
    /// <para>
    /// Defined in the CON_Service.wsdl
    /// </para>
    [System.ServiceModel.MessageContractAttribute(WrapperName="RestoreRequestAsyncComplete", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class RestoreRequestAsyncComplete
    {
        
        /// <summary>
        /// OperationResults and FailureDetails use the dictionaries namespace, while Body uses the
        /// wrapper's namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=0)]
        public OperationResults OperationResults;
        
        /// <summary>
        /// Body is held as an unparsed XmlElement, so any element content is accepted without a
        /// typed schema.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement Body;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=2)]
        public string FailureDetails;
    }
}
