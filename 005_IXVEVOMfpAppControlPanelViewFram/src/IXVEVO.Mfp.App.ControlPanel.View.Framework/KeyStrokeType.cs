namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Type of a key stroke.
    /// </summary>
    public enum KeyStrokeType
    {
        /// <summary>Key is held</summary>
        Hold = 0,
        /// <summary>Key is released</summary>
        Release = 1,
        /// <summary>Key is stroked</summary>
        Stroke = 2
    }
}
