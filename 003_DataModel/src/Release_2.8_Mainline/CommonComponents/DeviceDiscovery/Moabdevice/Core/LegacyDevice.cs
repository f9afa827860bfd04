using System.Collections;

namespace IXVEVO.Dss.App.DeviceDiscovery.Moabdevice.Core
{
    /// <summary>
    /// Legacy device model lookup.
    /// </summary>
    public class LegacyDevice
    {
        private static Hashtable LegacyDeviceHash;
        private static Hashtable JetdirectModelHash;
    }
}
