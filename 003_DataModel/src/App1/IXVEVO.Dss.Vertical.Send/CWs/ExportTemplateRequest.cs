namespace IXVEVO.Dss.App.Web.Services
{
    /// <summary>
    /// Request of the ExportTemplate operation: generates a file containing the template.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExportTemplateRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class ExportTemplateRequest
    {
        /// <summary>
        /// Network ID of the template to export.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TemplateId;
    }
}
