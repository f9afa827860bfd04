using System.Drawing;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Palette of the application (the system's 3D control colors).
    /// </summary>
    public static class HPApplication
    {
        /// <summary>Lit edge.</summary>
        public static Color Highlight { get { return SystemColors.ControlLightLight; } }

        /// <summary>Shaded edge.</summary>
        public static Color Shadow { get { return SystemColors.ControlDark; } }

        /// <summary>Face of a control.</summary>
        public static Color Face { get { return SystemColors.Control; } }

        /// <summary>Text on a control.</summary>
        public static Color TextColor { get { return SystemColors.ControlText; } }
    }
}
