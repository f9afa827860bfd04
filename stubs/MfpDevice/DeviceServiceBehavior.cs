// Stand-in for an HP MFP device (its OXPd web services); the device itself is not rebuilt here.
using System;
using System.Collections.ObjectModel;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using IXVEVO.Mfp.App.Web.Services.Framework.Transfer;

namespace MfpDevice
{
    /// <summary>
    /// Makes each device service answer as .NET would on its own, where Mono falls short:
    /// every OXPd request is read whole before its Basic credentials are checked with the host's
    /// validator (DeviceUserValidator), because Mono's listener, asked to check them, answers 401
    /// before reading the body and then drops the connection the caller's retry needs; a request
    /// refused runs no operation and is answered 401 with a Basic challenge. And a
    /// FaultException a service throws goes to the caller as that fault, code and subcode,
    /// instead of Mono's InternalServiceFault.
    /// </summary>
    public class DeviceServiceBehavior : IServiceBehavior, IErrorHandler, IDispatchMessageInspector
    {
        /// <summary>
        /// Marks a request whose credentials were refused.
        /// </summary>
        private const string Refused = "MfpDevice.Refused";

        private UserNamePasswordValidator validator;

        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase,
            Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {
            // Nothing to add: the transport takes every request, the credentials are checked here.
        }

        /// <summary>
        /// Checks the credentials of every endpoint but the WS-Transfer resources, which anyone may call.
        /// </summary>
        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            validator = serviceHostBase.Credentials.UserNameAuthentication.CustomUserNamePasswordValidator;
            foreach (ChannelDispatcher dispatcher in serviceHostBase.ChannelDispatchers)
            {
                dispatcher.ErrorHandlers.Add(this);
                foreach (EndpointDispatcher endpoint in dispatcher.Endpoints)
                {
                    ContractDescription contract = serviceDescription.Endpoints.Find(endpoint.EndpointAddress.Uri).Contract;
                    if (contract.ContractType == typeof(Resource))
                    {
                        continue;
                    }
                    endpoint.DispatchRuntime.MessageInspectors.Add(this);
                    foreach (DispatchOperation operation in endpoint.DispatchRuntime.Operations)
                    {
                        operation.Invoker = new SignedInInvoker(operation.Invoker, contract.Operations.Find(operation.Name).SyncMethod.ReturnType);
                    }
                }
            }
        }

        /// <summary>
        /// Checks the credentials of a request read whole; a refused one is marked, and its reply becomes the 401.
        /// </summary>
        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
        {
            string password;
            string userName = DeviceCaller.ReadCredentials(request.Properties, out password);
            try
            {
                validator.Validate(userName, password);
                return null;
            }
            catch (SecurityTokenException)
            {
                request.Properties[Refused] = true;
                return Refused;
            }
        }

        /// <summary>
        /// Answers a refused request with 401 and a Basic challenge, which the caller answers with its credentials.
        /// </summary>
        public void BeforeSendReply(ref Message reply, object correlationState)
        {
            if (correlationState == null)
            {
                return;
            }
            HttpResponseMessageProperty response = new HttpResponseMessageProperty();
            response.StatusCode = HttpStatusCode.Unauthorized;
            response.SuppressEntityBody = true;
            response.Headers[HttpResponseHeader.WwwAuthenticate] = "Basic realm=\"" + MfpDeviceHost.Address + "\"";
            reply = Message.CreateMessage(reply.Version, (string)null);
            reply.Properties[HttpResponseMessageProperty.Name] = response;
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

        /// <summary>
        /// Runs an operation for a request whose credentials were accepted. For a refused one it runs
        /// nothing and gives an empty result of the operation's type, which BeforeSendReply replaces.
        /// </summary>
        private class SignedInInvoker : IOperationInvoker
        {
            private readonly IOperationInvoker invoker;
            private readonly Type resultType;

            public SignedInInvoker(IOperationInvoker invoker, Type resultType)
            {
                this.invoker = invoker;
                this.resultType = resultType;
            }

            public bool IsSynchronous
            {
                get
                {
                    return invoker.IsSynchronous;
                }
            }

            public object[] AllocateInputs()
            {
                return invoker.AllocateInputs();
            }

            public object Invoke(object instance, object[] inputs, out object[] outputs)
            {
                if (OperationContext.Current.IncomingMessageProperties.ContainsKey(Refused))
                {
                    outputs = new object[0];
                    bool creatable = resultType.IsValueType || resultType.GetConstructor(Type.EmptyTypes) != null;
                    return resultType != typeof(void) && creatable ? Activator.CreateInstance(resultType) : null;
                }
                return invoker.Invoke(instance, inputs, out outputs);
            }

            public IAsyncResult InvokeBegin(object instance, object[] inputs, AsyncCallback callback, object state)
            {
                return invoker.InvokeBegin(instance, inputs, callback, state);
            }

            public object InvokeEnd(object instance, out object[] outputs, IAsyncResult result)
            {
                return invoker.InvokeEnd(instance, out outputs, result);
            }
        }
    }
}
