namespace IXVEVO.Dss.App.Web.Services
{
    /// <summary>
    /// Response of the Backup and PartialBackup operations.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="BackupResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class BackupResponse
    {
        /// <summary>
        /// The backup package.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, DataType="base64Binary")]
        public byte[] BackupStream;
    }
}
