namespace IXVEVO.Dss.App.DeviceManagement
{
    /// <summary>
    /// The component that informs about the clients attached to the DSS service
    /// (DeviceManager.NumberAttachedClients).
    /// </summary>
    public interface IDssClientInformation
    {
    }
}
