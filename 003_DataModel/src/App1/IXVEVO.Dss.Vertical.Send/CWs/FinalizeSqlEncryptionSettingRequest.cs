namespace IXVEVO.Dss.App.Web.Services
{
    /// <summary>
    /// Request of the FinalizeSqlEncryptionSetting operation, sent after a new SQL encryption setting
    /// has been written to the database and the service has been restarted.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="FinalizeSqlEncryptionSettingRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class FinalizeSqlEncryptionSettingRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/security/2009/02/11", Order=0)]
        public bool SqlConnectionEncryptionSetting;
    }
}
