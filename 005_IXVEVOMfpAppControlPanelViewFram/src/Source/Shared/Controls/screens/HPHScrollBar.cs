/*
 * Horizontal scroll bar that supplies its base class with geometry by calling shared helpers with
 * the orientation flag set to false: the track area, the thumb rectangle inside it, and which
 * scroll action a mouse position maps to. HPVScrollBar makes the same calls with true. The east
 * and west arrow images are loaded lazily into static fields, so all horizontal scroll bars in the
 * process share one copy of each.
 */
using System.Drawing;

using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// This class implements an IXVEVO horizontal scroll bar control.
    /// </summary>
    public class HPHScrollBar : HPScrollBarBase
    {
        #region Private Members

        /// <summary>
        /// West arrows go with the decrement side, east arrows with the increment side. Only the
        /// Base and Disabled state folders are used.
        /// </summary>
        private const string sArrowWestUpImageName = @"Base/ScrollWest.39x39.0.png";
        private const string sArrowWestDisabledImageName = @"Disabled/ScrollWest.39x39.0.png";

        private const string sArrowEastUpImageName = @"Base/ScrollEast.39x39.0.png";
        private const string sArrowEastDisabledImageName = @"Disabled/ScrollEast.39x39.0.png";

        /// <summary>
        /// Thumb rectangle for content capacity
        /// </summary>
        private Rectangle m_ThumbRectangle = new Rectangle(0, 0, 0, 0);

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
        /// Each static image is fetched on first access through Application.GetImage and then
        /// reused. If GetImage returns null, the field stays null and the load is tried again on
        /// the next access.
        /// </summary>
        private static Image mIncrementNormalImage;
        private static Image mIncrementDisabledImage;
        private static Image mDecrementNormalImage;
        private static Image mDecrementDisabledImage;

        private static Image IncrementNormalImage
        {
            get
            {
                if (mIncrementNormalImage == null)
                {
                    mIncrementNormalImage = Application.GetImage(sArrowEastUpImageName);
                }
                return mIncrementNormalImage;
            }
        }
        private static Image IncrementDisabledImage
        {
            get
            {
                if (mIncrementDisabledImage == null)
                {
                    mIncrementDisabledImage = Application.GetImage(sArrowEastDisabledImageName);
                }
                return mIncrementDisabledImage;
            }
        }

        private static Image DecrementNormalImage
        {
            get
            {
                if (mDecrementNormalImage == null)
                {
                    mDecrementNormalImage = Application.GetImage(sArrowWestUpImageName);
                }
                return mDecrementNormalImage;
            }
        }
        private static Image DecrementDisabledImage
        {
            get
            {
                if (mDecrementDisabledImage == null)
                {
                    mDecrementDisabledImage = Application.GetImage(sArrowWestDisabledImageName);
                }
                return mDecrementDisabledImage;
            }
        }

        #region HPScrollBarBase Members

        protected override Rectangle CalculateBackgroundArea()
        {
            return TrackArea(false);
        }

        /// <summary>
        /// The background area is computed again on every call, so the thumb always follows the
        /// current track size. The result is also kept in m_ThumbRectangle.
        /// </summary>
        protected override Rectangle CalculateThumbRectangle()
        {
            m_ThumbRectangle = ThumbIn(CalculateBackgroundArea(), false);
            return m_ThumbRectangle;
        }

        /// <summary>
        /// Hit testing uses only the mouse location; the button and click count in the event
        /// arguments are ignored.
        /// </summary>
        protected override System.Windows.Forms.ScrollEventType TestMousePosition(System.Windows.Forms.MouseEventArgs e)
        {
            return ScrollTypeAt(e.Location, false);
        }

        #endregion

    }
}
