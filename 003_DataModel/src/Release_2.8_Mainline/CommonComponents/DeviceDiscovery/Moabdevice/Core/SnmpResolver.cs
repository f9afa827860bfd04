using System.Collections.Specialized;
using IXVEVO.Dss.App.DeviceDiscovery.Communication.Protocol.Snmp;
using IXVEVO.Dss.App.DeviceDiscovery.Discovery;

namespace IXVEVO.Dss.App.DeviceDiscovery.Moabdevice.Core
{
    /// <summary>
    /// Base class for resolving device information over SNMP.
    /// </summary>
    public abstract class SnmpResolver
    {
        public const int DEFAULT_QUERY_TIMEOUT = 30000;
        public const int DEFAULT_SNMP_PORT = 161;
        public const int DEFAULT_SNMP_RETRIES = 0;

        protected int timeout;
        protected int snmpPort;
        protected int snmpRetries;
        protected ISnmp snmp;
        private byte[] zeros;

        protected abstract SnmpResults SnmpCommandAtPort(IPV4Address ipv4Addr, Credential snmpCred, int devicePort, StringCollection oids, SnmpRequestType command);

        private enum MultipleDeviceTechnology
        {
            None = 0,
            JetDirectEx = 1,
            Proxied = 2,
        }
    }
}
