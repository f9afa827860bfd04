namespace IXVEVO.Mfp.App.Framework.Security
{
    /// <summary>
    /// Provides the security services (sign-in, permissions) of the control panel.
    /// </summary>
    public interface IControlPanelSecurityProvider
    {
    }
}
