#region Using references

#region Namespaces (System)

using System.Collections.Generic; // Required because we are using a List.

#endregion

#region Namespaces (ourselves)
using IXVEVO.Dss.App.DeviceDiscovery.Discovery;
using IXVEVO.Dss.App.DeviceDiscovery.Discovery.Client;
using IXVEVO.Dss.App.DeviceDiscovery.Communication.Protocol.Snmp;
using IXVEVO.Dss.App.DeviceDiscovery.Moabdevice.Client;
using IXVEVO.Dss.App.DeviceDiscovery.Moabdevice.Core;
#endregion

#endregion

namespace IXVEVO.Dss.App.DeviceDiscovery
{
    /// <summary>
    /// Discover Devices provides functionality to from 
    /// Network Node collection to discover the Devices
    /// </summary>
    public class DiscoverDevices
    {
        /// <summary>
        /// Resolves each network node over SNMP.
        /// </summary>
        private readonly SnmpResolver resolver;

        /// <summary>
        /// Runs once, before the type is first used. The default Instance resolves over SNMP v1;
        /// the public constructor takes any other resolver.
        /// </summary>
        static DiscoverDevices()
        {
            Instance = new DiscoverDevices(new SnmpV1Resolver(new Snmp()));
        }

        /// <summary>
        /// Discovers devices with the given resolver.
        /// </summary>
        public DiscoverDevices(SnmpResolver resolver)
        {
            this.resolver = resolver;
        }

        /// <summary>
        /// DiscoverDevice Instance
        /// </summary>
        public static DiscoverDevices Instance
        {
            get;
            private set; 
        }

        /// <summary>
        /// The resolver (SNMP port, timeout) used for the network nodes.
        /// </summary>
        public SnmpResolver Resolver
        {
            get { return resolver; }
        }

        /// <summary>
        /// Resolves each network node with the credential; the nodes whose SNMP agent answers
        /// are returned as devices.
        /// </summary>
        public List<DeviceNode> Discover(NetworkNodeCollection nodes, Credential credential)
        {
            List<DeviceNode> devices = new List<DeviceNode>();
            // Nodes are resolved one after another, in collection order. An exception from the
            // resolver ends the loop, and the devices found so far are lost.
            foreach (NetworkNode node in nodes)
            {
                DeviceNode device = resolver.Resolve(node, credential);
                // A null result means no agent answered, and such nodes are left out. The result
                // is an empty list, never null, when none answer.
                if (device != null)
                {
                    devices.Add(device);
                }
            }
            return devices;
        }
    }
}
