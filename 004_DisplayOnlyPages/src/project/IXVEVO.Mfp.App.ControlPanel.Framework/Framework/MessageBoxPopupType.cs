namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// Kind of message box a popup shows.
    /// </summary>
    public enum MessageBoxPopupType
    {
        /// <summary>An information message.</summary>
        Information = 0,
        /// <summary>A warning.</summary>
        Warning,
        /// <summary>An error.</summary>
        Error
    }
}
