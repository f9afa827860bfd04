/*
 * Static SNMP use, retry and timeout settings for bound devices, with the service configuration
 * file name.
 */
namespace IXVEVO.Dss.App.DeviceManagement
{
    /// <summary>
    /// Extension methods for bound devices.
    /// </summary>
    public static class BoundDeviceExtension
    {
        private const string CONFIGURATIONFILENAME = "IXVEVO.Dss.App.Service.Config.xml";

        private static bool s_UseSnmp;
        private static int s_SnmpMaxRetries;
        private static int s_SnmpTimeout;
    }
}
