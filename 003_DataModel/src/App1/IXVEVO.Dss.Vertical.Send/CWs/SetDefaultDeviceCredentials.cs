/*
 * Request message setting default device administrator credentials, carried as one
 * SimpleAuthenticationSettings body element.
 */
using System.ServiceModel;

namespace IXVEVO.Dss.App.Web.Services
{
    /// <summary>
    /// The wire name is SetDefaultDeviceCredentialsRequest even though the class name drops the
    /// Request suffix; the member itself sits in the security namespace, not the wrapper's.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SetDefaultDeviceCredentialsRequest", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class SetDefaultDeviceCredentials
    {
        
        /// <para xml:lang="en">
        /// new set of credentails 
        /// </para>
        /// <para>
        /// Defined in the CON_Security:Security.wsdl
        /// </para>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/security/2009/02/11", Order=0)]
        public Mfp.App.Web.Services.Framework.DataDomains.Security.SimpleAuthenticationSettings AdministratorAuthenticationSettings;
    }
}
