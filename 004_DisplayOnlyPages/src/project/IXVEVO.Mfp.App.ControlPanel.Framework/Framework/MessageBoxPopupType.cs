namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// Kind of message box a popup shows: the buttons it has.
    /// </summary>
    public enum MessageBoxPopupType
    {
        /// <summary>No button (the message box has none by default).</summary>
        None = 0,
        /// <summary>An OK button only.</summary>
        Ok,
        /// <summary>OK and Cancel buttons.</summary>
        OkCancel
    }
}
