using System.ServiceModel;
using IXVEVO.Dss.App.Types;

namespace IXVEVO.Dss.App.Web.Services
{
    /// <summary>
    /// The wire wrapper is SetBoundDeviceCredentialsRequest. DeviceID uses the dictionaries
    /// namespace and the settings use the security namespace, so each part is qualified
    /// differently. No Form attribute is given, so both stay namespace-qualified.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SetBoundDeviceCredentialsRequest", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class SetBoundDeviceCredentialsRequest
    {
        /// <para xml:lang="en">
        /// Id of the device device for which credentials needs to be updated
        /// </para>
        /// <para>
        /// Defined in the CON_Services.Device.BoundDevice.wsdl
        /// </para>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=0)]
        public string DeviceID;
        
        /// <para xml:lang="en">
        /// new set of credentails 
        /// </para>
        /// <para>
        /// Defined in the CON_Security:Security.wsdl
        /// </para>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/security/2009/02/11", Order=1)]
        public Mfp.App.Web.Services.Framework.DataDomains.Security.SimpleAuthenticationSettings AdministratorAuthenticationSettings;
    }
}
