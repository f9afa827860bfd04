#region Using references

#region Namespaces (System)


#endregion

#region Namespaces (Third Party or IXVEVO Shared)

using IXVEVO.Common.Types;
using IXVEVO.Common.System;
using StaticCache = IXVEVO.Common.System.Caching.StaticCache;
using IXVEVO.Common.System.Caching;

using IXVEVO.Mfp.App.Web.Services.Framework.Addressing;
using IXVEVO.Mfp.App.Web.Services.Framework.DataContract;
using IXVEVO.Dss.App.DeviceDiscovery.Discovery.Client;
using Effort = IXVEVO.Common.System.Caching.StaticCache.ExpirationEffort;
using IXVEVO.Common.Types.Configuration;
using IXVEVO.Mfp.App.Web.Services.Framework.DataContract.Addressing;

#endregion

#region Namespaces (ourselves)

using IXVEVO.Dss.App.DeviceDiscovery.Config;
using IXVEVO.Dss.App.Service.Framework;
using IXVEVO.Dss.App.Service.Resource;
using IXVEVO.Dss.App.Service.Proxies;
using IXVEVO.Dss.App.Service.Proxies.Addressing;
using IXVEVO.Dss.App.DeviceDiscovery.Discovery;

#endregion

#endregion

namespace IXVEVO.Dss.App.DeviceDiscovery
{
    /// <summary>
    /// Discovery service component.
    /// 
    /// This class is the core of the application.  It uses the App's
    /// configuration file for instructions on how to proceed during
    /// the discovery, and then handles operations to:
    /// 
    /// <list type="bullet">
    /// <item>proceed with discovery processes</item>
    /// <item>kick off discovery events</item>
    /// <item>pass cache scanning information on to the collection manager</item>
    /// <item>manage the cache</item>
    /// </list>
    /// </summary>
    public class DiscoveryManager
    {
        /// <summary>
        /// Current discovery method.
        /// </summary>
        private string discoveryMethod;

        /// <summary>
        /// Used for discovery method timeout, used in CheckDiscoveryMethodTimeout.
        /// </summary>
        private int timeout;

        /// <summary>
        /// This is a singleton instance, access it via the Instance member of this class.
        /// </summary>
        public static DiscoveryManager Instance
        {
            get;
            private set;
        }
    }
}
