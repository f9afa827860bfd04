namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Defaults of <see cref="HPForm"/>.
    /// </summary>
    public static class HPFormConstants
    {
        /// <summary>Whether a form shows the focus.</summary>
        public const bool DefaultFocusEnabled = false;

        /// <summary>Whether a form is painted in its feature color.</summary>
        public const bool DefaultUseFeatureColor = false;
    }
}
