namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Width of a key label.
    /// </summary>
    public enum KeyLabelWidth
    {
        /// <summary>Full width</summary>
        Full = 0,
        /// <summary>Half width</summary>
        Half = 1,
        /// <summary>None</summary>
        None = 2
    }
}
