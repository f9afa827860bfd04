/*
 * Serializable collection of network nodes, with ipV4Hash mapping an IPv4 address to its node.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net;

namespace IXVEVO.Dss.App.DeviceDiscovery.Discovery.Client
{
    /// <summary>
    /// Collection of network nodes.
    /// </summary>
    [Serializable]
    public class NetworkNodeCollection : Collection<NetworkNode>
    {
        private Dictionary<IPAddress, NetworkNode> ipV4Hash;
    }
}
