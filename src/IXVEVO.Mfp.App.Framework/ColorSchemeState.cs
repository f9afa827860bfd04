namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// The colour scheme the control panel uses now.
    /// </summary>
    public sealed class ColorSchemeState
    {
        private static readonly ColorSchemeState sInstance = new ColorSchemeState();

        private ColorSchemeState()
        {
        }

        /// <summary>The process-wide state.</summary>
        public static ColorSchemeState Instance
        {
            get { return sInstance; }
        }

        /// <summary>Colour scheme in use.</summary>
        public HPColorScheme CurrentColorScheme { get; set; }
    }
}
