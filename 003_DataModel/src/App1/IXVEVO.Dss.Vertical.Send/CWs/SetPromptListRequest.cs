/*
 * Request message supplying a prompt list as one unparsed XML element.
 */
namespace IXVEVO.Dss.App.Web.Services
{
    using System.Xml.Serialization;
    using System.ServiceModel;
    using IXVEVO.Dss.App.Types;
    
    /// <summary>
    /// The wire name is SetPromptListRequest; the class name does not appear in the message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPromptListRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class SetPromptList
    {
        
        /// <summary>
        /// Any element content is kept as it arrives in PromptList.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement PromptList;
    }
}
