/*
 * Vertical scroll bar that fills in the geometry hooks of HPScrollBarBase. Each hook calls one of
 * the base helpers TrackArea, ThumbIn or ScrollTypeAt, always passing true.
 */
using System.Windows.Forms;
using System.Drawing;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
	/// <summary>
	/// Scrollbar featuring vertical layout
	/// </summary>
    public class HPVScrollBar160x64 : HPScrollBarBase
    {
        private int m_VerticalScrollMargin;
        private int m_HorizontalScrollMargin;
        /// <summary>
        /// Color.FromArgb(20, color) keeps the color and sets alpha to 20 out of 255, so these
        /// fills are about 8 percent opaque.
        /// </summary>
        private Color m_BackgroundThumbColor = Color.FromArgb(20, Color.Black);
        private Color m_BackgroundColor = Color.FromArgb(20, Color.White);
        private Color m_ThumbColor = Color.FromArgb(20, Color.Black);
        private Rectangle m_ThumbRectangle;

        #region HPScrollBarBase Members

        protected override Rectangle CalculateBackgroundArea()
        {
            return TrackArea(true);
        }

        protected override Rectangle CalculateThumbRectangle()
        {
            // The thumb is worked out again from the current track area on every call, and the
            // last result is kept in m_ThumbRectangle.
            m_ThumbRectangle = ThumbIn(CalculateBackgroundArea(), true);
            return m_ThumbRectangle;
        }

        protected override System.Windows.Forms.ScrollEventType TestMousePosition(System.Windows.Forms.MouseEventArgs e)
        {
            return ScrollTypeAt(e.Location, true);
        }

        #endregion
    }
}
