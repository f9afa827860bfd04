namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Layout constants of the title bar (logical pixels of the 800x480 panel).
    /// </summary>
    public static class Constants
    {
        /// <summary>Width of the home button area.</summary>
        public const int sHomeButtonAreaWidth = 60;

        /// <summary>Width of the back button area.</summary>
        public const int sBackButtonAreaWidth = 60;

        /// <summary>Width of the help button area.</summary>
        public const int sHelpButtonAreaWidth = 39;

        /// <summary>Margin right of the help button of the menu panel.</summary>
        public const int sMenuPanelHelpButtonRightMargin = 8;

        /// <summary>
        /// Constants of the multiple page control.
        /// </summary>
        public static class MultiplePageControl
        {
            /// <summary>Number of page boxes shown at once.</summary>
            public const int ImageCount = 4;
        }
    }
}
