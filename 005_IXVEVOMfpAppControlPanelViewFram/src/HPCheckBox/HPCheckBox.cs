using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// A checkbox button.  The checkbox consists of a square and text next to it.
    /// </summary>
    /// <internal_spec>
    /// Checkboxes are comprised of a box (HPButton) and text (HPLabel).  The
    /// height of the Checkbox is determined by the height of the text (the box is
    /// smaller than the text), which is font dependant.  The box will be centered
    /// compared to the height of the checkbox.
    /// </internal_spec>
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(HPCheckBox), @"Images\HPCheckBox.bmp")]
    public class HPCheckBox : HPControl
    {
        #region Local Variables
        /// <summary>
        /// Gap between the box and the rest of the control; it is part of the width fixed when an
        /// image is set.
        /// </summary>
        private const int mObjectSpacing = 6;

        private const int mBoxWidth = 25;
        /// <summary>
        /// Height while an image is set; mWithoutImageHeight takes over once the image is cleared.
        /// </summary>
        private const int mWithImageHeight = 50;
        private const int mWithoutImageHeight = 39;
        private const int mBoxBorderWidth = 1;

        /// <summary>
        /// Determines the angle of the end color of the button gradient.
        /// </summary>
        private int mGradientAngle;

        /// <summary>
        /// Determines the angle of the end color of the button gradient during a button click.
        /// </summary>
        private int mGradientAngleDown;
        
        /// <summary>
        /// Indicates whether the user is currently depressing the button.
        /// </summary>
        private bool mButtonDown;

        /// <summary>
        /// Tracks the selected state of the control.
        /// </summary>
        private bool mSelected;

        /// <summary>
        /// Holds the image to be displayed on the check box.
        /// </summary>
        private Image mImage;

        /// <summary>
        /// holds the image to be displayed on the check box when disabled.  If not set
        /// then the Image will be used.
        /// </summary>
        private Image mDisabledImage;

        /// <summary>
        /// Color used on the start of the button gradient.
        /// </summary>
        private Color mStartButtonGradientColor;

        /// <summary>
        /// Color used on the end of the button gradient.
        /// </summary>
        private Color mEndButtonGradientColor;

        /// <summary>
        /// The style of the default border / background color based on where the check box is being used.
        /// </summary>
        private HPCheckBoxBorderStyle mBorderStyle;
        #endregion

        #region Events
        /// <summary>
        /// Cancellable event indicating that the checkbox was selected.
        /// </summary>
        public event EventHandler ItemSelected = delegate { };

        #endregion

        #region Properties

        /// <summary>
        /// Set to true if the checkbox will be checked by default.  Checkboxes maintain state
        /// on their own, eliminating the need for any logic to be placed in the calling code.
        /// </summary>
        [DefaultValue(false)]
        public bool Selected
        {
            get { return mSelected; }
            set
            {
                // SelectedChanged is raised on every assignment, including one that repeats the
                // current value, after the repaint is queued.
                mSelected = value;

                Invalidate();
                
                // Call SelectedChanged
                SelectedChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Event that fires if the Selected state has been changed.
        /// </summary>
        public event EventHandler SelectedChanged = delegate { };

        /// <summary>
        /// Image determining what the user will see on the check box.  If set then the image will
        /// be used exclusively and neither AccessGraphic nor AccessText will be shown.
        /// </summary>
        public Image Image
        {
            get { return mImage; }
            set
            {
                // Assigning the image already held changes nothing, so the size is not reset.
                if (value != mImage)
                {
                    mImage = value;

                    if (value != null)
                    {
                        // With an image the size is fixed at 105 + 25 + 6 = 136 wide and 50 high,
                        // whatever the width was before.
                        Size = new Size(105 + mBoxWidth + mObjectSpacing, mWithImageHeight);
                    }
                    else
                    {
                        // Clearing the image keeps the current width and only sets the height back
                        // to 39.
                        Size = new Size(Width, mWithoutImageHeight);
                    }

                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Image determining what the user will see on the check box when control disabled. If
        /// not set, regular Image will be used instead. 
        /// </summary>
        public Image DisabledImage
        {
            get { return mDisabledImage; }
            set
            {
                if (value != mDisabledImage)
                {
                    // DisabledImage sizes the control the same way as Image; clearing it sets the
                    // no-image height even while Image is still set.
                    mDisabledImage = value;

                    if (value != null)
                    {
                        Size = new Size(105 + mBoxWidth + mObjectSpacing, mWithImageHeight);
                    }
                    else
                    {
                        Size = new Size(Width, mWithoutImageHeight);
                    }

                    Invalidate();
                }
            }
        }

        /// <summary>
        /// The start gradient color for the button.  Fully opaque for the bottom of the button and
        /// fully transparent until the middle.
        /// </summary>
        protected Color ButtonGradientStartColor
        {
            get { return mStartButtonGradientColor; }
            set
            {
                mStartButtonGradientColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The end gradient color for the button.  Fully transparent at the top of the button, fully
        /// opaque starting in the middle of the button.
        /// </summary>
        protected Color ButtonGradientEndColor
        {
            get { return mEndButtonGradientColor; }
            set
            {
                mEndButtonGradientColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The style of the default border / background color based on where the check box is being used.
        /// </summary>
        [DefaultValue(HPCheckBoxBorderStyle.CheckWell)]
        public HPCheckBoxBorderStyle BorderStyle
        {
            get { return mBorderStyle; }
            // Setting the style does not call Invalidate, unlike the other appearance setters
            // here.
            set { mBorderStyle = value; }
        }

        #endregion
    }
}
