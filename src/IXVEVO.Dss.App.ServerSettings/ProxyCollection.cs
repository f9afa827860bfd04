using System.Collections.ObjectModel;
using System.Net;

namespace IXVEVO.Dss.App.ServerSettings
{
    /// <summary>
    /// Proxies the server goes through to reach the internet, tried in order.
    /// </summary>
    public class ProxyCollection : Collection<WebProxy>
    {
    }
}
