#region Using references

#region Namespaces (System)

using System.Collections.Generic;
using System.Net;

#endregion

#region Namespaces (ourselves)

using IXVEVO.Dss.App.DeviceDiscovery.Discovery;
using IXVEVO.Dss.App.DeviceDiscovery.Discovery.Client;
using IXVEVO.Dss.App.DeviceDiscovery.Moabdevice.Client;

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
        /// Builds the singleton when the type is first used. The compiler-made public constructor
        /// is still there, so other instances can be made.
        /// </summary>
        static DiscoveryManager()
        {
            Instance = new DiscoveryManager();
        }

        /// <summary>
        /// This is a singleton instance, access it via the Instance member of this class.
        /// </summary>
        public static DiscoveryManager Instance
        {
            get;
            private set;
        }

        /// <summary>
        /// Discovers the device at one IPv4 address over SNMP v1 (DiscoverDevices.Instance).
        /// </summary>
        /// <param name="address">IPv4 address of the device</param>
        /// <param name="credential">SNMP credential, e.g. an SnmpV1GetCredential</param>
        /// <returns>the device, or null when no SNMP agent answers at the address</returns>
        public DeviceNode DiscoverDevice(IPAddress address, Credential credential)
        {
            // discoveryMethod is an instance field written by every call. Concurrent calls write
            // the same value into it.
            discoveryMethod = Protocol.SnmpV1.ToString();
            NetworkNode node = new NetworkNode();
            node.AddressIpv4 = address;
            node.Protocol = discoveryMethod;
            NetworkNodeCollection nodes = new NetworkNodeCollection();
            nodes.Add(node);
            // Goes through DiscoverDevices.Instance, so its default SNMP v1 resolver is used
            // whatever the credential type.
            List<DeviceNode> devices = DiscoverDevices.Instance.Discover(nodes, credential);
            // One node goes in, so at most one device comes out. The result is null when the agent
            // did not answer.
            return (devices.Count > 0) ? devices[0] : null;
        }
    }
}
