namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Where text is trimmed.
    /// </summary>
    public enum TrimmingAlignment
    {
        /// <summary>Right</summary>
        Right = 0,
        /// <summary>Middle</summary>
        Middle = 1,
        /// <summary>Trim at the end</summary>
        End = 2
    }
}
