#region Using references

#region Namespaces (System)

using System;
using System.Net;

#endregion

#endregion

namespace IXVEVO.Dss.App.DeviceDiscovery.Discovery.Client
{
    /// <summary>
    /// NetworkNode object.  Contains the IP and a few other props for a single NetworkNode.
    /// </summary>
    [Serializable]
    public class NetworkNode
    {
        /// <summary>
        /// Valid BASE_TIME of at least 2012-01-01.
        /// </summary>
        public static DateTime BASE_TIME = new DateTime(2012, 1, 1);

        /// <summary>
        /// IPv4 address of the Network Node.
        /// </summary>
        private IPAddress addressIpv4;

        /// <summary>
        /// IPv6 address global unicast of the Network Node.
        /// </summary>
        private IPAddress addressIpv6GlobalUnicast;

        /// <summary>
        /// IPv6 address link local of the Network Node.
        /// </summary>
        private IPAddress addressIpv6LinkLocal;

        /// <summary>
        /// IPv6 address site local of the Network Node.
        /// </summary>
        private IPAddress addressIpv6SiteLocal;

        /// <summary>
        /// Mac address of the Network Node.
        /// </summary>
        private string addressMac;

        /// <summary>
        /// String version of the class that has been discovered.
        /// </summary>   
        private string lastDiscoveryMethod;

        /// <summary>
        /// Type of class that handles this network node.
        /// </summary>
        private Type managedUnitType;

        /// <summary>
        /// Protocol of the Network Node.
        /// </summary>
        private string protocol;

        /// <summary>
        /// Hostname for the Network Node.
        /// </summary>
        private string hostname;

        /// <summary>
        /// The data associated with this object.
        /// </summary>
        private string data;

        // Address Properties
        /// <summary>
        /// IPv4 address of the Network Node.
        /// </summary>
        public IPAddress AddressIpv4
        {
            // Every instance field is serialized with the node. The static BASE_TIME is not, since
            // static fields are never part of it. Any address may be null;
            // DiscoveryManager.DiscoverDevice sets only this one and Protocol.
            get { return addressIpv4; }
            set { addressIpv4 = value; }
        }

        /// <summary>
        /// IPv6 address global unicast of the Network Node.
        /// </summary>
        public IPAddress AddressIpv6GlobalUnicast
        {
            get { return addressIpv6GlobalUnicast; }
            set { addressIpv6GlobalUnicast = value; }
        }

        /// <summary>
        /// IPv6 address link local of the Network Node.
        /// </summary>
        public IPAddress AddressIpv6LinkLocal
        {
            get { return addressIpv6LinkLocal; }
            set { addressIpv6LinkLocal = value; }
        }

        /// <summary>
        /// IPv6 address site local of the Network Node.
        /// </summary>
        public IPAddress AddressIpv6SiteLocal
        {
            get { return addressIpv6SiteLocal; }
            set { addressIpv6SiteLocal = value; }
        }

        /// <summary>
        /// Mac address of the Network Node.
        /// </summary>
        public string AddressMac
        {
            get { return addressMac; }
            // Kept as the text given. No format is checked here.
            set { addressMac = value; }
        }

        /// <summary>
        /// Type of class that handles this network node.
        /// </summary>
        public Type ManagedUnitType
        {
            // A System.Type. Serializing a node records the type's identity, so that type must be
            // loadable wherever the node is deserialized.
            get { return managedUnitType; }
            set { managedUnitType = value; }
        }

        /// <summary>
        /// Protocol of the Network Node.
        /// </summary>
        public string Protocol
        {
            // DiscoveryManager.DiscoverDevice stores the text of Protocol.SnmpV1 here.
            get { return protocol; }
            set { protocol = value; }
        }

        /// <summary>
        /// Hostname for the Network Node.
        /// </summary>
        public string Hostname
        {
            get { return hostname; }
            set { hostname = value; }
        }

        /// <summary>
        /// The data associated with this object.
        /// </summary>
        public string Data
        {
            // Free text. Nothing in this class reads or parses it.
            get { return data; }
            set { data = value; }
        }
    }
}
