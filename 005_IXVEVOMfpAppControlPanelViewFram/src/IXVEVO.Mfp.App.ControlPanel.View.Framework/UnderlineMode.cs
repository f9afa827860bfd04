namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// How text is underlined.
    /// </summary>
    public enum UnderlineMode
    {
        /// <summary>Squiggly line</summary>
        SquigglyLine = 0,
        /// <summary>Dotted line</summary>
        DottedLine = 1,
        /// <summary>None</summary>
        None = 2,
        /// <summary>No underline</summary>
        Off = 3
    }
}
