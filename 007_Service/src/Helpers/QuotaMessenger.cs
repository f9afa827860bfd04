/*
 * Reads and writes the quota service's proxy configuration through a messenger built from a host
 * name, an HTTPS flag and an admin password. Both calls request their proxy with true, close the
 * channel after the reply and abort it before rethrowing any exception.
 */
using System.ServiceModel.Channels;
using OXPd.Faults;
using OXPd.Service.Quota;

namespace OXPd.Helpers
{
    public class QuotaMessenger : Messenger<IQuotaService>
    {
        public QuotaMessenger(string hostname) : this(hostname, true, null) { }

        public QuotaMessenger(string hostname, string adminPassword) : this(hostname, true, adminPassword) { }

        public QuotaMessenger(string hostname, bool useHttps) : this(hostname, useHttps, null) { }

        public QuotaMessenger(string hostname, bool useHttps, string adminPassword)
            : base(hostname, useHttps, adminPassword)
        { }

        protected override string GetServiceName()
        {
            return "QuotaService";
        }

        /// <summary>
        /// The parameter is the configuration object, so the service proxy is held in proxyClient
        /// to keep the two apart.
        /// </summary>
        public void SetConfiguration(ProxyConfiguration proxy)
        {
            IQuotaService proxyClient = GetProxy(true);
            try
            {
                proxyClient.SetConfiguration(proxy);
                ((IChannel)proxyClient).Close();
            }
            catch (System.Exception)
            {
                ((IChannel)proxyClient).Abort();
                throw;
            }
        }

        public ProxyConfiguration GetConfiguration()
        {
            IQuotaService proxy = GetProxy(true);

            try
            {
                // The reply is returned without a null check.
                var result = proxy.GetConfiguration();
                ((IChannel)proxy).Close();
                return result;
            }
            catch (System.Exception)
            {
                ((IChannel)proxy).Abort();
                throw;
            }
        }
    }
}
