// Stand-in for an HP MFP device (its OXPd web services); the device itself is not rebuilt here.
using System;
using System.Collections.Generic;
using System.Net;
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

namespace MfpDevice
{
    /// <summary>
    /// Hosts the device-side OXPd services at http://127.0.0.1:port/hp/device/webservices/OXPd/(service),
    /// where the OXPd messengers look for them, with the binding they use: SOAP 1.2 with
    /// WS-Addressing (August 2004) over HTTP with Basic credentials (admin or guest).
    /// </summary>
    public class MfpDeviceHost : IDisposable
    {
        public const string Address = "127.0.0.1";
        public const string ServicePath = "/hp/device/webservices/OXPd/";

        private readonly DeviceSettings settings;
        private readonly List<ServiceHost> hosts = new List<ServiceHost>();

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
        /// Opens every service; the services that share state get the same objects.
        /// </summary>
        public void Start()
        {
            JobLog jobLog = new JobLog();
            UIConfigurationService uiConfiguration = new UIConfigurationService(settings);
            AuthenticationService authentication = new AuthenticationService();
            Add(typeof(IDeviceInfoService), new DeviceInfoService(settings), "DeviceInfoService");
            Add(typeof(IQuotaService), new QuotaService(), "QuotaService");
            Add(typeof(IAuthorizationService), new AuthorizationService(uiConfiguration, authentication), "AuthorizationService");
            Add(typeof(IScanService), new ScanService(settings, jobLog), "ScanService");
            Add(typeof(IStatisticsService), new StatisticsService(jobLog), "StatisticsService");
            Add(typeof(ICertificateManagementService), new CertificateManagementService(), "CertificateManagementService");
            Add(typeof(IUIConfigurationService), uiConfiguration, "UIConfigurationService");
            Add(typeof(ITestService), new TestService(uiConfiguration), "TestService");
            Add(typeof(IAccessoriesService), new AccessoriesService(settings), "AccessoriesService");
            Add(typeof(IAuthenticationService), authentication, "AuthenticationService");
            foreach (ServiceHost host in hosts)
            {
                host.Open();
            }
        }

        public void Dispose()
        {
            foreach (ServiceHost host in hosts)
            {
                try
                {
                    host.Close();
                }
                catch (CommunicationException)
                {
                    host.Abort();
                }
            }
            hosts.Clear();
        }

        private void Add(Type contract, object service, string serviceName)
        {
            ServiceHost host = new ServiceHost(service);
            host.Credentials.UserNameAuthentication.UserNamePasswordValidationMode = UserNamePasswordValidationMode.Custom;
            host.Credentials.UserNameAuthentication.CustomUserNamePasswordValidator = new DeviceUserValidator(settings.AdminPassword);
            host.Description.Behaviors.Add(new DeviceServiceBehavior());
            host.AddServiceEndpoint(contract, CreateBinding(), BaseAddress + serviceName);
            hosts.Add(host);
        }

        private static Binding CreateBinding()
        {
            TextMessageEncodingBindingElement encoding = new TextMessageEncodingBindingElement();
            encoding.MessageVersion = MessageVersion.Soap12WSAddressingAugust2004;
            HttpTransportBindingElement transport = new HttpTransportBindingElement();
            transport.AuthenticationScheme = AuthenticationSchemes.Basic;
            // Exact: listen on 127.0.0.1 only, not on every address of the machine.
            transport.HostNameComparisonMode = HostNameComparisonMode.Exact;
            transport.MaxReceivedMessageSize = 1024 * 1024;
            return new CustomBinding(encoding, transport);
        }
    }
}
