namespace IXVEVO.Dss.App.Web.Services
{
    /// <summary>
    /// Request of the CopyTemplate operation: copies an existing template into a new one.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CopyTemplateRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class CopyTemplateRequest
    {
        /// <summary>
        /// Network ID of the template to copy.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TemplateId;
    }
}
