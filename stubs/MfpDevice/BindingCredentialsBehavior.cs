// Stand-in for an HP MFP device (its OXPd web services); the device itself is not rebuilt here.
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace MfpDevice
{
    /// <summary>
    /// Hands the host's service credentials (with the DeviceUserValidator) to the HTTP
    /// transport, so that it checks the Basic credentials of each request.  .NET does this
    /// by itself; Mono's transport only finds them among the binding parameters.
    /// </summary>
    public class BindingCredentialsBehavior : IEndpointBehavior
    {
        private readonly ServiceCredentials credentials;

        public BindingCredentialsBehavior(ServiceCredentials credentials)
        {
            this.credentials = credentials;
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
            if (!bindingParameters.Contains(typeof(ServiceCredentials)))
            {
                bindingParameters.Add(credentials);
            }
        }

        // The device side only needs the binding parameters; the other steps change nothing.

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
