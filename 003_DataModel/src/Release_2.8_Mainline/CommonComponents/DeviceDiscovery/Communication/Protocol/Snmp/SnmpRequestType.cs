namespace IXVEVO.Dss.App.DeviceDiscovery.Communication.Protocol.Snmp
{
    /// <summary>
    /// SNMP request types.
    /// </summary>
    public enum SnmpRequestType
    {
        /// <summary>
        /// Values index the PDU tag table in Snmp.EncodeMessage; keep this order.
        /// </summary>
        Get = 0,
        GetNext = 1,
        Set = 2,
        GetBulk = 3,
    }
}
