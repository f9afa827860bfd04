namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Colour scheme of the control panel.
    /// </summary>
    public enum HPColorScheme
    {
        /// <summary>The standard (green) scheme.</summary>
        Default = 0,
        /// <summary>The orange scheme.</summary>
        Orange,
        /// <summary>The first alternative (blue) scheme.</summary>
        Alt1
    }
}
