namespace IXVEVO.Mfp.App.Web.Services.WindowsAuthenticationAgent
{
    /// <summary>
    /// Callback contract of the device's Windows authentication agent service.
    /// </summary>
    public interface IWindowsAuthenticationAgentServiceCallback
    {
    }
}
