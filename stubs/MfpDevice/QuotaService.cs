// Stand-in for an HP MFP device (its OXPd web services); the device itself is not rebuilt here.
using OXPd.Faults;
using OXPd.Service.Quota;

namespace MfpDevice
{
    /// <summary>
    /// Holds the device's quota proxy configuration: the quota agent the device asks before
    /// and after each job.  Setting null removes it.
    /// </summary>
    public class QuotaService : IQuotaService
    {
        private ProxyConfiguration configuration;

        public ProxyConfiguration GetConfiguration()
        {
            DeviceCaller.RequireAdmin();
            return configuration;
        }

        public void SetConfiguration(ProxyConfiguration proxyConfiguration)
        {
            DeviceCaller.RequireAdmin();
            if (proxyConfiguration != null &&
                (string.IsNullOrEmpty(proxyConfiguration.id) || proxyConfiguration.quotaAgent == null || string.IsNullOrEmpty(proxyConfiguration.quotaAgent.uri)))
            {
                throw DeviceFault.Create(FaultSubCode.RequiredElementMissing, "A quota proxy configuration needs an id and a quota agent uri.");
            }
            configuration = proxyConfiguration;
        }
    }
}
