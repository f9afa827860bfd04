using System.Drawing;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Fill of a rectangle with a linear gradient.
    /// </summary>
    public class GradientFillBrush
    {
        /// <summary>
        /// Rectangle the gradient starts over.
        /// </summary>
        public Rectangle StartRect { get; set; }

        /// <summary>
        /// Colour at the start.
        /// </summary>
        public Color StartColor { get; set; }

        /// <summary>
        /// Colour at the end.
        /// </summary>
        public Color EndColor { get; set; }

        /// <summary>
        /// Angle of the gradient in degrees.
        /// </summary>
        public float BlendAngle { get; set; }
    }
}
