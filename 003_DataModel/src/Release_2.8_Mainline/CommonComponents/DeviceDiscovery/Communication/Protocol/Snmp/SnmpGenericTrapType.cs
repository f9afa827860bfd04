/*
 * The generic-trap field of an SNMP v1 trap, 0 to 6; EnterpriseSpecific means the specific-trap
 * code applies.
 */
namespace IXVEVO.Dss.App.DeviceDiscovery.Communication.Protocol.Snmp
{
    /// <summary>
    /// SNMP generic trap types.
    /// </summary>
    public enum SnmpGenericTrapType
    {
        ColdStart = 0,
        WarmStart = 1,
        LinkDown = 2,
        LinkUp = 3,
        AuthenticationFailure = 4,
        EgpNeighborLoss = 5,
        EnterpriseSpecific = 6,
    }
}
