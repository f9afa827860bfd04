namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// Icon shown on a CustomMessageBox (the icons of CustomMessageBoxIcons, or none).
    /// </summary>
    public enum CustomMessageBoxIcon
    {
        None,
        Asterisk,
        Information,
        Error,
        Hand,
        Stop,
        Question,
        Exclamation,
        Warning,
    }
}
