// Stand-in for an HP MFP device (its OXPd web services); the device itself is not rebuilt here.
using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace MfpDevice
{
    /// <summary>
    /// Makes each device service answer as .NET would on its own, where Mono falls short:
    /// the HTTP transport gets the host's credentials (with the DeviceUserValidator) among its
    /// binding parameters, so it checks the Basic credentials of each request; and a
    /// FaultException a service throws goes to the caller as that fault, code and subcode,
    /// instead of Mono's InternalServiceFault.
    /// </summary>
    public class DeviceServiceBehavior : IServiceBehavior, IErrorHandler
    {
        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase,
            Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {
            if (!bindingParameters.Contains(typeof(ServiceCredentials)))
            {
                bindingParameters.Add(serviceHostBase.Credentials);
            }
        }

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcher dispatcher in serviceHostBase.ChannelDispatchers)
            {
                dispatcher.ErrorHandlers.Add(this);
            }
        }

        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            // Nothing to check: the host adds the endpoints this behavior serves.
        }

        /// <summary>
        /// A fault is the device's answer, not a failure of the service.
        /// </summary>
        public bool HandleError(Exception error)
        {
            return error is FaultException;
        }

        public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
        {
            FaultException faultException = error as FaultException;
            if (faultException != null)
            {
                fault = Message.CreateMessage(version, faultException.CreateMessageFault(), faultException.Action);
            }
        }
    }
}
