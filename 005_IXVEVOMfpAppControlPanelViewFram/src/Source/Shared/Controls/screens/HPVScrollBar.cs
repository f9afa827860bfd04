using System.Drawing;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// This class implements an IXVEVO vertical scroll bar control.
    /// </summary>
    public class HPVScrollBar : HPScrollBarBase
    {
        #region Private Members

        /// <summary>
        /// Thumb rectangle for content capacity
        /// </summary>
        private Rectangle m_ThumbRectangle = new Rectangle(0, 0, 0, 0);

        #endregion


        #region Member properties
        /// <summary>
        /// regular or spin box mode. True = spin box mode
        /// </summary>
        public bool SpinMode
        {
            // Only derived classes can switch spin mode.
            get { return mSpinMode; }
            protected set { mSpinMode = value; }
        }

        #endregion

        /// <summary>
        /// Left margin pixel.
        /// </summary>
        private int m_HorizontalScrollMargin = 4;
        /// <summary>
        /// Right side margin pixel.
        /// </summary>
        private int m_VerticalScrollMargin = 0;
        /// <summary>
        /// Both flags start false: regular mode, not resizing.
        /// </summary>
        private bool mSpinMode = false; //regular or spin box mode
        private bool mResizing = false; //resizing in process

        #region HPScrollBarBase Members

        protected override Rectangle CalculateBackgroundArea()
        {
            // true selects the vertical layout of the shared track helper.
            return TrackArea(true);
        }

        protected override Rectangle CalculateThumbRectangle()
        {
            // The thumb is kept in m_ThumbRectangle as well as returned.
            m_ThumbRectangle = ThumbIn(CalculateBackgroundArea(), true);
            return m_ThumbRectangle;
        }

        protected override System.Windows.Forms.ScrollEventType TestMousePosition(System.Windows.Forms.MouseEventArgs e)
        {
            // Hit testing uses the same vertical flag as the track, so clicks match what is drawn.
            return ScrollTypeAt(e.Location, true);
        }

        #endregion

    }
}
