namespace IXVEVO.Dss.App.Web.Services
{
    using System.Xml.Serialization;
    using System.ServiceModel;
    using IXVEVO.Dss.App.Types;
    
    
    /// <summary>
    /// The flag lives in the security namespace, while the reply uses the service namespace.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="TestSqlConnectionRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class TestSqlConnectionRequest
    {

        /// <para xml:lang="en">
        /// Indicates whether SQL server connection encryption is enabled or not
        /// </para>
        /// <para>
        /// Defined in the CON_Service.Setting.wsdl
        /// </para>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/security/2009/02/11", Order=0)]
        public bool SqlConnectionEncrypted;
    }
}
