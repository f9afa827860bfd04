namespace IXVEVO.Dss.App.Web.Services
{
    /// <summary>
    /// Response of the ExportTemplate operation.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExportTemplateResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class ExportTemplateResponse
    {
        /// <summary>
        /// The exported template.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement Template;
    }
}
