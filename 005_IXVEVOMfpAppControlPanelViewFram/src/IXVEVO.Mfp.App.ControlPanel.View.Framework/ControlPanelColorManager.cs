using System.Drawing;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Colors of the control panel screens.
    /// </summary>
    public sealed class ControlPanelColorManager
    {
        private static readonly ControlPanelColorManager sInstance = new ControlPanelColorManager();

        private ControlPanelColorManager()
        {
            DropDownBorderColor = Color.DimGray;
            DropDownSelectorColor = Color.LightSkyBlue;
            BackgroundColor = Color.White;
        }

        /// <summary>
        /// The color manager.
        /// </summary>
        public static ControlPanelColorManager Instance
        {
            get { return sInstance; }
        }

        /// <summary>Border of a drop down panel.</summary>
        public Color DropDownBorderColor { get; set; }

        /// <summary>Selector of a drop down panel.</summary>
        public Color DropDownSelectorColor { get; set; }

        /// <summary>Background of the screens.</summary>
        public Color BackgroundColor { get; set; }
    }
}
