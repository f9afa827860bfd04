/*
 * Checks that the Configuration Utility's Digital Sending Service channel takes its address from
 * the DssCUConnection section of App.config. CreateSide writes a temporary config file and loads
 * ConfigurationUtilitySide into a new AppDomain that uses it, so the client reads those settings
 * and not the test host's. One test serves a local HttpListener at the configured address and
 * captures the SOAP request the client sends. The other leaves the address out and expects the
 * error message to name DssServiceAddress.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.Web.Services;
using Xunit;

namespace IXVEVO.Dss.App.Tests.ConfigurationUtility
{
    public class DssChannelTests
    {
        /// <summary>
        /// Runs the Configuration Utility side in an AppDomain that has the given App.config.
        /// </summary>
        public class ConfigurationUtilitySide : MarshalByRefObject
        {
            /// <summary>
            /// Returns "answered" only when the call completes. Any exception comes back as its
            /// type name, so only a string crosses back to the test's AppDomain.
            /// </summary>
            public string AskSeats()
            {
                try
                {
                    CachedChannelFactoriesHelper.Instance.GetDigitalSendingServiceClient(false).GetTotalSeatsInSystem(new GetTotalSeatsInSystemRequest());
                    return "answered";
                }
                catch (Exception ex)
                {
                    return ex.GetType().Name;
                }
            }

            public string ServiceAddress()
            {
                try
                {
                    // An InvalidOperationException's message is returned so the test can check
                    // which setting it names.
                    return DigitalSendingServiceProxy.ServiceAddress;
                }
                catch (InvalidOperationException ex)
                {
                    return ex.Message;
                }
            }
        }

        [Fact]
        public void ChannelGoesToTheDssAddressOfTheSettings()
        {
            int port = FreePort();
            string captured = null;
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/digitalsending/");
                listener.Start();
                // The handler serves one request: it records the SOAPAction header and the body,
                // then replies 500 so the client call ends without a real reply.
                Task serve = Task.Run(() =>
                {
                    HttpListenerContext context = listener.GetContext();
                    using (StreamReader reader = new StreamReader(context.Request.InputStream))
                    {
                        captured = context.Request.Headers["SOAPAction"] + "\n" + reader.ReadToEnd();
                    }
                    context.Response.StatusCode = 500;
                    context.Response.Close();
                });

                ConfigurationUtilitySide side = CreateSide("http://127.0.0.1:" + port + "/digitalsending/");
                // Any result but "answered" passes, because the 500 reply makes the call fail; the
                // check that matters is that the request reached this port.
                Assert.NotEqual("answered", side.AskSeats());
                // Waiting for serve before reading captured makes sure the handler has written it,
                // and ten seconds bounds the wait if no request arrives.
                Assert.True(serve.Wait(TimeSpan.FromSeconds(10)));
            }

            // The SOAPAction and body must name GetTotalSeatsInSystem, showing the request used
            // the configured contract.
            Assert.Contains("/GetTotalSeatsInSystem", captured);
            Assert.Contains("GetTotalSeatsInSystemRequest", captured);
        }

        [Fact]
        public void WithoutTheSettingThereIsNoDssAddress()
        {
            Assert.Contains("DssServiceAddress", CreateSide(null).ServiceAddress());
        }

        private static ConfigurationUtilitySide CreateSide(string dssAddress)
        {
            string config = Path.Combine(Path.GetTempPath(), "cu-" + Guid.NewGuid().ToString("N") + ".config");
            // The DssCUConnection section holds DssServiceAddress only when an address is given,
            // plus a ConfigurationUtilityNormalTimeout of 10. The client endpoint is a
            // basicHttpBinding named DigitalSendingService for IDigitalSendingService.
            File.WriteAllText(config,
                "<?xml version=\"1.0\"?><configuration><configSections>"
                + "<section name=\"DssCUConnection\" type=\"System.Configuration.NameValueSectionHandler, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089\" />"
                + "</configSections><DssCUConnection>"
                + (dssAddress == null ? string.Empty : "<add key=\"DssServiceAddress\" value=\"" + dssAddress + "\" />")
                + "<add key=\"ConfigurationUtilityNormalTimeout\" value=\"10\" /></DssCUConnection>"
                + "<system.serviceModel><client><endpoint name=\"DigitalSendingService\" binding=\"basicHttpBinding\" "
                + "contract=\"IXVEVO.Dss.App.Web.Services.IDigitalSendingService\" /></client></system.serviceModel></configuration>");
            AppDomainSetup setup = new AppDomainSetup();
            // The new domain gets the same base directory so it loads the same assemblies. It
            // returns a proxy because ConfigurationUtilitySide derives from MarshalByRefObject.
            setup.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory;
            setup.ConfigurationFile = config;
            AppDomain domain = AppDomain.CreateDomain("ConfigurationUtility-" + Guid.NewGuid().ToString("N"), null, setup);
            return (ConfigurationUtilitySide)domain.CreateInstanceAndUnwrap(typeof(ConfigurationUtilitySide).Assembly.FullName, typeof(ConfigurationUtilitySide).FullName);
        }

        /// <summary>
        /// Binding port 0 lets the operating system choose an unused loopback port, which is read
        /// back and released for the HttpListener.
        /// </summary>
        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
