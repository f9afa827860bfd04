namespace IXVEVO.Dss.App.DeviceDiscovery.Communication.Protocol.Snmp
{
    /// <summary>
    /// SNMP v1 arguments for proxied requests.
    /// </summary>
    public class SnmpPcArgs : Snmpv1Args
    {
        private static string redirectorOID;
        private static string OID_NP_PORT_NUM_PORTS;
    }
}
