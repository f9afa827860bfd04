namespace IXVEVO.Dss.App.DeviceManagement
{
    /// <summary>
    /// The component that decides over the clients of the DSS service (the configuration utility,
    /// the admin server) and the devices they manage; DeviceManager is it.
    /// </summary>
    public interface IDssClientAuthority
    {
    }
}
