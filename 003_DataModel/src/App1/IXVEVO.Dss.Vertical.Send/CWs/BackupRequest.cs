namespace IXVEVO.Dss.App.Web.Services
{
    /// <summary>
    /// Request of the Backup operation: backs up all the DSS settings.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="BackupRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class BackupRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BackupPassword;
    }
}
