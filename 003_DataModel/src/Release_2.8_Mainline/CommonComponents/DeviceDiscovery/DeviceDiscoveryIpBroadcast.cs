/*
 * Constants and fields for finding devices by sending SNMP queries to an IP broadcast address:
 * port 161, the "public" community, packet and receive buffer sizes, retries and a timeout. The
 * OID constants name the standard system description, interface physical address and IP address
 * table objects and a status object, each with an instance form ending in ".0".
 */
using System.Net;

namespace IXVEVO.Dss.App.DeviceDiscovery
{
    /// <summary>
    /// Discovers devices through an SNMP IP broadcast.
    /// </summary>
    public class DeviceDiscoveryIpBroadcast
    {
        public const int MAX_PACKET_SIZE = 1500;
        public const int SNMP_BROADCAST_PORT = 161;
        public const string DEFAULT_COMMUNITY = "public";
        private const string TREE_MIB2 = "1.3.6.1.2.1";
        public const string OID_INSTANCE = ".0";
        public const string OID_SYS_DESCR = "1.3.6.1.2.1.1.1";
        public const string OID_INSTANCE_SYS_DESCR = "1.3.6.1.2.1.1.1.0";
        public const string OID_GD_STATUS_ID = "1.3.6.1.4.1.11.2.3.9.1.1.7";
        public const string OID_INSTANCE_GD_STATUS_ID = "1.3.6.1.4.1.11.2.3.9.1.1.7.0";
        public const string OID_IP_AD_ENT_ADDR = "1.3.6.1.2.1.4.20.1.1";
        public const string OID_INSTANCE_IP_AD_ENT_ADDR = "1.3.6.1.2.1.4.20.1.1.0";
        public const string OID_IF_PHYS_ADDRESS = "1.3.6.1.2.1.2.2.1.6";
        public const string OID_INSTANCE_IF_PHYS_ADDRESS = "1.3.6.1.2.1.2.2.1.6.0";
        private const int RETRIES = 2;
        private const int TIMEOUT = 30000;
        private const int RECEIVE_BUFFER = 1024000;

        private string community;
        private IPAddress broadcastAddress;
        private int retries;
        private int timeout;
        private int receiveBuffer;
    }
}
