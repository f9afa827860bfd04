namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// Why the control panel is reset to the home screen.
    /// </summary>
    public enum HPResetReason
    {
        /// <summary>The reset key was pressed.</summary>
        ButtonPress = 0
    }
}
