namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// Windows Forms system icons (System.Drawing.SystemIcons) the message box icons are made from.
    /// </summary>
    public enum WinFormsIconName
    {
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
