/*
 * Constants and fields for finding devices through an SLP multicast: two group addresses on port
 * 427, a time-to-live of 4 hops, a UDP size limit, retries, a timeout, and the attribute request
 * byte messages in SLP_ATTR_REQ_DEFAULT, SLP_ATTR_REQ_ATLANTIS and attrReqList.
 */
using System.Collections;

namespace IXVEVO.Dss.App.DeviceDiscovery
{
    /// <summary>
    /// Discovers devices through an SLP multicast.
    /// </summary>
    public class DeviceDiscoverySlpMulticast
    {
        public const string HP_MULTICAST_ADDR = "224.0.1.60";
        public const string STD_SLP_MULTICAST_ADDR = "224.0.1.22";
        public const int MULTICAST_PORT = 427;
        public const int TIMEOUT = 10000;
        public const int TTL = 4;
        public const int MAX_UDP_BYTE_SIZE = 1400;
        public const int RETRIES = 1;
        public const int RECEIVE_BUFFER = 1024000;

        private int ttl;
        private int retries;
        private int timeout;
        private int receiveBuffer;

        public static byte[] SLP_ATTR_REQ_DEFAULT;
        public static byte[] SLP_ATTR_REQ_ATLANTIS;

        private ArrayList attrReqList;
    }
}
