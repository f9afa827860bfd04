/*
 * Serializable discovery protocols; it is not a flags enum, so SnmpV1AndV3 is its own value 3.
 */
using System;

namespace IXVEVO.Dss.App.DeviceDiscovery.Discovery.Client
{
    /// <summary>
    /// Discovery protocols.
    /// </summary>
    [Serializable]
    public enum Protocol
    {
        DNS = 0,
        SnmpV1 = 1,
        SnmpV3 = 2,
        SnmpV1AndV3 = 3,
        WMI = 4,
        LargeSubnetDiscovery = 5,
        DiscoveryLog = 6,
    }
}
