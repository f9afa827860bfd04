using System.Drawing;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// SolidFillRectangle contains the information needed to fill a rectangle with a solid color.
    /// </summary>
    public class SolidFillRectangle
    {
        /// <summary>
        /// Both setters are private, so outside code can only read the color and rectangle.
        /// </summary>
        private Color mColor;
        private Rectangle mRectangle;

        /// <summary>
        /// Color for SolidFill
        /// </summary>
        public Color Color
        {
            get { return mColor; }
            private set { mColor = value; }
        }

        /// <summary>
        /// Rectangle for SolidFill
        /// </summary>
        public Rectangle Rectangle
        {
            get { return mRectangle; }
            private set { mRectangle = value; }
        }
    }
}
