/*
 * Reply to SetBoundDeviceCredentialsRequest, returning the device whose administrator credentials
 * were changed as a single body element.
 */
using System.ServiceModel;
using IXVEVO.Dss.App.Types;

namespace IXVEVO.Dss.App.Web.Services
{
    /// <summary>
    /// The body is wrapped in a SetBoundDeviceCredentialsResponse element in the digitalsending
    /// namespace, which callers must match.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SetBoundDeviceCredentialsResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class SetBoundDeviceCredentialsResponse
    {
        
        /// <para xml:lang="en">
        /// updated device
        /// </para>
        /// <para>
        /// Defined in the CON_Services.Device.BoundDevice.wsdl
        /// </para>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        public BoundDevice BoundDevice;
    }
}
