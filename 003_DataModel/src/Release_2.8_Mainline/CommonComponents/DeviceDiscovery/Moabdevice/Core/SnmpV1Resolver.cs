using System.Collections.Specialized;
using IXVEVO.Dss.App.DeviceDiscovery.Communication.Protocol.Snmp;
using IXVEVO.Dss.App.DeviceDiscovery.Discovery;

namespace IXVEVO.Dss.App.DeviceDiscovery.Moabdevice.Core
{
    /// <summary>
    /// Resolves device information with SNMP v1 requests, using the community name of an
    /// SnmpV1GetCredential ("public" for any other credential).
    /// </summary>
    public class SnmpV1Resolver : SnmpResolver
    {
        /// <summary>
        /// Resolver sending its requests through the given SNMP client.
        /// </summary>
        public SnmpV1Resolver(ISnmp snmp)
            : base(snmp)
        {
        }

        protected override SnmpResults SnmpCommandAtPort(IPV4Address ipv4Addr, Credential snmpCred, int devicePort, StringCollection oids, SnmpRequestType command)
        {
            Snmpv1Args args = new Snmpv1Args();
            SnmpV1GetCredential v1Credential = snmpCred as SnmpV1GetCredential;
            if (v1Credential != null && v1Credential.CommunityName != null)
            {
                args.CommunityName = v1Credential.CommunityName;
            }
            args.Address = ipv4Addr;
            args.Port = devicePort;
            args.Type = command;
            args.Timeout = timeout;
            args.Retries = (snmpRetries != 0) ? snmpRetries : -1; // 0 would take the Snmp setting
            foreach (string oid in oids)
            {
                SnmpVar item = new SnmpVar();
                item.Oid = oid;
                args.Add(item);
            }
            return snmp.SnmpRequest(args);
        }
    }
}
