namespace IXVEVO.Dss.App.DeviceDiscovery.Communication
{
    /// <summary>
    /// Communication settings.
    /// </summary>
    public class CommunicationSettings
    {
        private string compName;
    }
}
