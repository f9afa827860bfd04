/*
 * Reply to SetSqlConnectionEncryptionSettingRequest with no typed content, only one raw XML
 * element named Empty.
 */
namespace IXVEVO.Dss.App.Web.Services
{
    using System.Xml.Serialization;
    using System.ServiceModel;

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetSqlConnectionEncryptionSettingResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class SetSqlConnectionEncryptionSettingResponse
    {
        
        /// <summary>
        /// XmlAnyElement keeps whatever element arrives, so the reply can be received without a
        /// schema for its body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement Empty;
    }
}
