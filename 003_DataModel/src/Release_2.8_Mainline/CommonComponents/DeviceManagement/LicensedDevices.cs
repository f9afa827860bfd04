namespace IXVEVO.Dss.App.DeviceManagement
{
    /// <summary>
    /// Device licensing lookup.
    /// </summary>
    public class LicensedDevices
    {
        private static string[] UnlicensedDevices;
    }
}
