namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Shows the credential (sign-in) screen of the control panel.
    /// </summary>
    public interface ICredentialScreenProvider
    {
        /// <summary>Control helper of the UI the screen is shown in.</summary>
        IHPControlHelper ControlHelper { get; }
    }
}
