namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Horizontal alignment of the dialog buttons.
    /// </summary>
    public enum HPDialogButtonAlignment
    {
        /// <summary>Left</summary>
        Left,
        /// <summary>Center</summary>
        Center,
        /// <summary>Right</summary>
        Right
    }
}
