namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Specifies the alignment of content on the drawing surface.
    /// </summary>
    public enum HPContentAlignment
    {
        /// <summary>
        /// Explicit values; keep them if members are reordered or added.
        /// </summary>
        Left=0,

        Right=1,

        Center=2
    }
}
