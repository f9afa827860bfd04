/*
 * Request message setting user account authorization: an authorization type and then administrator
 * credentials, in body order 0 and 1.
 */
namespace IXVEVO.Dss.App.Web.Services
{
    using System.Xml.Serialization;
    using System.ServiceModel;
    using IXVEVO.Dss.App.Types;
    
    /// <summary>
    /// The wire name is SetUserAccountSettingsRequest, shorter than the class name, so peers must
    /// use that name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetUserAccountSettingsRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class SetUserAccountAuthorizationSettingsRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IXVEVO.Dss.App.Types.UserAccountAuthorizationType UserAccountAuthorizationSetting;
        
        /// <summary>
        /// Under XmlSerializer, the element is named DssSimpleAuthenticationSettings rather than
        /// after the field, and it sits in the security namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/security/2009/02/11", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("DssSimpleAuthenticationSettings")]
        public IXVEVO.Mfp.App.Web.Services.Framework.DataDomains.Security.SimpleAuthenticationSettings AdministratorAuthenticationSettings;
    }
}
