namespace IXVEVO.Dss.App.DeviceDiscovery.Communication.Protocol.Snmp
{
    /// <summary>
    /// Performs SNMP requests.
    /// </summary>
    public interface ISnmp
    {
        /// <summary>
        /// Sends one SNMP request as described by the args.
        /// </summary>
        SnmpResults SnmpRequest(BaseSnmpArgs args);
    }
}
