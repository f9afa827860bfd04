// Stand-in for an HP MFP device (its OXPd web services); the device itself is not rebuilt here.
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using OXPd.Service.Accessories;
using OXPd.Service.Authentication;
using OXPd.Service.Authorization;
using OXPd.Service.CertificateManagement;
using OXPd.Service.DeviceInfo;
using OXPd.Service.Quota;
using OXPd.Service.Scan;
using OXPd.Service.Statistics;
using OXPd.Service.Test;
using OXPd.Service.UIConfiguration;
using IXVEVO.Mfp.App.Web.Services.Framework.Transfer;

namespace MfpDevice
{
    /// <summary>
    /// Hosts the device-side OXPd services at http://127.0.0.1:port/hp/device/webservices/OXPd/(service),
    /// where the OXPd messengers look for them, with the binding they use: SOAP 1.2 with
    /// WS-Addressing (August 2004) over HTTP with Basic credentials (admin or guest); and its
    /// WS-Transfer settings resources at http://127.0.0.1:port/hp/device/webservices/transfer, with the
    /// binding of the project's resource client (SOAP 1.2, WS-Addressing 1.0, as wsHttpBinding) and no
    /// credentials (WebServiceHelper sends none).
    /// </summary>
    public class MfpDeviceHost : IDisposable
    {
        public const string Address = "127.0.0.1";
        public const string ServicePath = "/hp/device/webservices/OXPd/";
        public const string ResourcePath = "/hp/device/webservices/transfer";

        private readonly DeviceSettings settings;
        private ServiceHost host;

        public MfpDeviceHost(DeviceSettings settings)
        {
            this.settings = settings;
        }

        public string BaseAddress
        {
            get
            {
                return "http://" + Address + ":" + settings.Port + ServicePath;
            }
        }

        /// <summary>
        /// Where the device's WS-Transfer resources are served (its endpoint reference).
        /// </summary>
        public string ResourceAddress
        {
            get
            {
                return "http://" + Address + ":" + settings.Port + ResourcePath;
            }
        }

        /// <summary>
        /// Opens every service, the OXPd ones all on one listener at the base address, the resources on their own.
        /// </summary>
        public void Start()
        {
            host = new ServiceHost(new DeviceServices(settings));
            host.Credentials.UserNameAuthentication.UserNamePasswordValidationMode = UserNamePasswordValidationMode.Custom;
            host.Credentials.UserNameAuthentication.CustomUserNamePasswordValidator = new DeviceUserValidator(settings.AdminPassword);
            host.Description.Behaviors.Add(new DeviceServiceBehavior());
            Binding binding = CreateBinding(MessageVersion.Soap12WSAddressingAugust2004);
            Uri listenUri = new Uri(BaseAddress);
            host.AddServiceEndpoint(typeof(IDeviceInfoService), binding, BaseAddress + "DeviceInfoService", listenUri);
            host.AddServiceEndpoint(typeof(IQuotaService), binding, BaseAddress + "QuotaService", listenUri);
            host.AddServiceEndpoint(typeof(IAuthorizationService), binding, BaseAddress + "AuthorizationService", listenUri);
            host.AddServiceEndpoint(typeof(IScanService), binding, BaseAddress + "ScanService", listenUri);
            host.AddServiceEndpoint(typeof(IStatisticsService), binding, BaseAddress + "StatisticsService", listenUri);
            host.AddServiceEndpoint(typeof(ICertificateManagementService), binding, BaseAddress + "CertificateManagementService", listenUri);
            host.AddServiceEndpoint(typeof(IUIConfigurationService), binding, BaseAddress + "UIConfigurationService", listenUri);
            host.AddServiceEndpoint(typeof(ITestService), binding, BaseAddress + "TestService", listenUri);
            host.AddServiceEndpoint(typeof(IAccessoriesService), binding, BaseAddress + "AccessoriesService", listenUri);
            host.AddServiceEndpoint(typeof(IAuthenticationService), binding, BaseAddress + "AuthenticationService", listenUri);
            host.AddServiceEndpoint(typeof(Resource), CreateBinding(MessageVersion.Soap12WSAddressing10), ResourceAddress);
            host.Open();
        }

        public void Dispose()
        {
            if (host == null)
            {
                return;
            }
            try
            {
                host.Close();
            }
            catch (CommunicationException)
            {
                host.Abort();
            }
            host = null;
        }

        private static Binding CreateBinding(MessageVersion messageVersion)
        {
            TextMessageEncodingBindingElement encoding = new TextMessageEncodingBindingElement();
            encoding.MessageVersion = messageVersion;
            HttpTransportBindingElement transport = new HttpTransportBindingElement();
            // Exact: listen on 127.0.0.1 only, not on every address of the machine.
            transport.HostNameComparisonMode = HostNameComparisonMode.Exact;
            transport.MaxReceivedMessageSize = 1024 * 1024;
            return new CustomBinding(encoding, transport);
        }
    }
}
