namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Sizes of the application look and feel.
    /// </summary>
    public static class HPApplicationResources
    {
        /// <summary>Height of a heading bar.</summary>
        public const int HeadingBarHeight = 40;
    }
}
