/*
 * Value types of an SNMP variable; Snmp.DecodeValue sets one from each BER tag, and Error marks a
 * refused or undecodable variable.
 */
namespace IXVEVO.Dss.App.DeviceDiscovery.Communication.Protocol.Snmp
{
    /// <summary>
    /// SNMP value types.
    /// </summary>
    public enum SnmpValueType
    {
        Null = 0,
        Integer = 1,
        OctetString = 2,
        ObjectIdentifier = 3,
        IPAddress = 4,
        Counter32 = 5,
        Gauge32 = 6,
        TimerTicks = 7,
        Opaque = 8,
        NSAP = 9,
        Counter64 = 10,
        UnsignedInteger = 11,
        Error = 12,
    }
}
