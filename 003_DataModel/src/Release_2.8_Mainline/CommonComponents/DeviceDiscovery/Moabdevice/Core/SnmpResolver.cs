using System;
using System.Collections.Specialized;
using IXVEVO.Dss.App.DeviceDiscovery.Communication.Protocol.Snmp;
using IXVEVO.Dss.App.DeviceDiscovery.Discovery;
using IXVEVO.Dss.App.DeviceDiscovery.Discovery.Client;
using IXVEVO.Dss.App.DeviceDiscovery.Moabdevice.Client;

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

        /// <summary>
        /// Resolver sending its requests through the given SNMP client, with the default
        /// query timeout, SNMP port and retries (0: one try only).
        /// </summary>
        protected SnmpResolver(ISnmp snmp)
        {
            this.snmp = snmp;
            // Port 161 and a 30000 ms (30 s) timeout apply until the properties change them.
            timeout = DEFAULT_QUERY_TIMEOUT;
            snmpPort = DEFAULT_SNMP_PORT;
            snmpRetries = DEFAULT_SNMP_RETRIES;
        }

        /// <summary>
        /// Milliseconds to wait for each answer.
        /// </summary>
        public int Timeout
        {
            get { return timeout; }
            set { timeout = value; }
        }

        /// <summary>
        /// UDP port of the devices' SNMP agents.
        /// </summary>
        public int SnmpPort
        {
            get { return snmpPort; }
            set { snmpPort = value; }
        }

        /// <summary>
        /// Subclasses send the command to the given device port; Resolve counts on a
        /// TimeoutException when the agent stays silent.
        /// </summary>
        protected abstract SnmpResults SnmpCommandAtPort(IPV4Address ipv4Addr, Credential snmpCred, int devicePort, StringCollection oids, SnmpRequestType command);

        /// <summary>
        /// Asks the SNMP agent at the node's IPv4 address for the system and HP printer values
        /// and returns them as a device node, or null when the agent does not answer.
        /// </summary>
        /// <param name="node">network node with its IPv4 address</param>
        /// <param name="snmpCred">SNMP credential to use</param>
        public DeviceNode Resolve(NetworkNode node, Credential snmpCred)
        {
            IPV4Address address = new IPV4Address();
            address.ipAddress = node.AddressIpv4.ToString();
            StringCollection oids = new StringCollection();
            // All eight values go out in one Get; the serial number OID gets its ".0" instance
            // here.
            oids.AddRange(new string[] { Oid.OID_INSTANCE_SYS_DESCR, Oid.OID_INSTANCE_SYS_NAME, Oid.OID_INSTANCE_SYS_UPTIME,
                Oid.OID_INSTANCE_GD_STATUS_ID, Oid.OID_INSTANCE_RES_MIB_ID, Oid.OID_INSTANCE_PRINTER_FIRM_VER,
                Oid.OID_INSTANCE_JETDIRECT_MODEL, Oid.OID_SERIAL_NUM + Oid.OID_INSTANCE });
            SnmpResults results;
            try
            {
                // Only a timeout leaves the node unresolved; any other exception reaches the
                // caller.
                results = SnmpCommandAtPort(address, snmpCred, snmpPort, oids, SnmpRequestType.Get);
            }
            catch (TimeoutException)
            {
                return null;
            }

            DeviceNode device = new DeviceNode();
            device.AddressIpv4 = node.AddressIpv4;
            device.AddressMac = node.AddressMac;
            device.Hostname = node.Hostname;
            device.Protocol = node.Protocol;
            device.ManagedUnitType = typeof(DeviceNode);
            device.SnmpCredential = snmpCred;
            device.SnmpPort = snmpPort;
            // Looked up by the OID text as requested, so a value is found only when the decoded
            // OID of the answer reads the same.
            device.SysDesc = ValueText(results, Oid.OID_INSTANCE_SYS_DESCR);
            device.SysName = ValueText(results, Oid.OID_INSTANCE_SYS_NAME);
            device.SysUpTime = ValueText(results, Oid.OID_INSTANCE_SYS_UPTIME);
            device.GdStatusId = ValueText(results, Oid.OID_INSTANCE_GD_STATUS_ID);
            device.ResMibId = ValueText(results, Oid.OID_INSTANCE_RES_MIB_ID);
            device.PrinterFirmwareVersion = ValueText(results, Oid.OID_INSTANCE_PRINTER_FIRM_VER);
            device.NicModel = ValueText(results, Oid.OID_INSTANCE_JETDIRECT_MODEL);
            device.SerialNum = ValueText(results, Oid.OID_SERIAL_NUM + Oid.OID_INSTANCE);
            return device;
        }

        /// <summary>
        /// The value of the OID as text, null when the device did not give it.
        /// </summary>
        private static string ValueText(SnmpResults results, string oid)
        {
            SnmpVar item = results[oid];
            // Missing OIDs and entries with an error, such as NoSuchName, give null rather than
            // empty text.
            return (item == null || item.Error != SnmpErrorType.NoError) ? null : Convert.ToString(item.Value);
        }

        private enum MultipleDeviceTechnology
        {
            None = 0,
            JetDirectEx = 1,
            Proxied = 2,
        }
    }
}
