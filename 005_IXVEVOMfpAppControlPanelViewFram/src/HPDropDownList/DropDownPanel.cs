using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// The class is the actual dropdown window/control that the HPDropDownList displays when needed.
    /// It is a HPPanel that is dressed up to look like it is its own, popup window.
    /// </summary>
	internal class DropDownPanel : HPControl
	{
        #region Member Variables

        /// <summary>
        /// Event that is raised when the drop down panel is hiding
        /// </summary>
        public event EventHandler Hidden = delegate { };

        /// <summary>
        /// Bitmap which, if set, is displayed instead of this control (which is useful since this window
        /// is popped up using ModalWindowHost, which doesn't use any alpha blending even if the window has
        /// alpha channels available on it).
        /// </summary>
		private Bitmap mGraphicToFake;

        /// <summary>
        /// Listbox which represents the actual dropdown list of options
        /// </summary>
        private HPListBox mListBox;

        /// <summary>
        /// DropDownList which this panel is spawned from
        /// </summary>
        private HPDropDownList mParent;

        /// <summary>
        /// Points to where to place the ModalWindowHost when displaying this popup panel.
        /// </summary>
		private Point mWindowLocation;

        /// <summary>
        /// The size of the ModalWindowHost when displaying this popup panel.
        /// </summary>
		private Size mWindowSize;

        int sOuterRectangleThickness = 1;
        int sInnerRectangleThickness = 2;
        int sInnerBorderThickness = 2;
        int sBorderThickness = 2;

        #endregion

        #region Properties
        /// <summary>
        /// Access methods for which bitmap to fake (optional) and where this control "should be". The lack
        /// of support for semi-transparent windows means the win32 windows 'screen-grab trick' has to be done
        /// outside this control, so mGraphicToFake is set by an entity creating, and long-staying holder of this control.
        /// </summary>
		public Bitmap GraphicToFake
		{
			get
			{
				return mGraphicToFake;
			}
			set
			{
				// Only stored; the holder makes the screen grab and keeps it current.
				mGraphicToFake = value;
			}
		}

        /// <summary>
        /// Window location when shown via ModalWindowHost
        /// </summary>
		public Point WindowLocation
		{
			get
			{
				return mWindowLocation;
			}
			set
			{
                mWindowLocation = value;
            }
		}

        /// <summary>
        /// Window size when shown via ModalWindowHost
        /// </summary>
		public Size WindowSize
		{
			get
			{
				return mWindowSize;
			}
			set
			{
				// The panel is shrunk to fit the window less the borders, which are 4 on each
				// side. Example: a 200 × 150 window allows at most 192 × 142. A window narrower
				// than 8 gives 0 rather than a negative size. A panel that already fits is left
				// alone.
				mWindowSize = value;

                // The selection panel can be too large for its parent window to hold.  Therefore,
                // take the window size and adjust the width and height of the Panel to avoid
                // an exception from being thrown.
                if (Width > mWindowSize.Width - (mRightBorder + mLeftBorder))
                    Width = Math.Max(0, mWindowSize.Width - (mRightBorder + mLeftBorder));
                if (Height > mWindowSize.Height - (mBottomBorder + mTopBorder))
                    Height = Math.Max(0, mWindowSize.Height - (mBottomBorder + mTopBorder));
			}
		}
        #endregion

        #region Paint Members

        protected static Brush OuterRectangleBrush
        {
            get
            {
                // Each read creates a new SolidBrush, which the caller has to dispose.
                return new SolidBrush(ControlPanelColorManager.Instance.DropDownBorderColor);
            }
        }
        protected static Brush InnerRectangleBrush
        {
            get
            {
                return new SolidBrush(ControlPanelColorManager.Instance.DropDownSelectorColor);
            }
        }

        /// <summary>
        /// Brush for the inner border, created from the current background color.
        /// </summary>
        protected Brush InnerBorderBrush
        {
            get
            {
                // The color is read on every call, so a changed background color shows in the next
                // brush.
                return new SolidBrush(ControlPanelColorManager.Instance.BackgroundColor);
            }
        }
        #endregion

        #region Borders

        /// <summary>Width of the left border (outer and inner rectangle).</summary>
        private const int mLeftBorder = 4;
        /// <summary>Width of the right border.</summary>
        private const int mRightBorder = 4;
        /// <summary>Height of the top border.</summary>
        private const int mTopBorder = 4;
        /// <summary>Height of the bottom border.</summary>
        private const int mBottomBorder = 4;

        #endregion
    }
}
