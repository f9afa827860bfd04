using IXVEVO.Dss.App.DeviceDiscovery.Communication;

namespace IXVEVO.Dss.App.DeviceDiscovery.Moabdevice.Core
{
    /// <summary>
    /// IPv4 address of a device.
    /// </summary>
    public class IPV4Address : AbstractAddress
    {
        /// <summary>
        /// Address as text; Snmp.SnmpRequest parses it with IPAddress.Parse.
        /// </summary>
        public string ipAddress;
    }
}
