namespace IXVEVO.Mfp.App.Web.Services.NovellNdsAuthenticationAgent
{
    /// <summary>
    /// Callback contract of the device's Novell NDS authentication agent service.
    /// </summary>
    public interface INDSAuthenticationAgentServiceCallback
    {
    }
}
