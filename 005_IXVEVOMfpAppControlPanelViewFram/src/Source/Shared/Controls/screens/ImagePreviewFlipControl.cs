using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using IXVEVO.Mfp.App.Framework;
namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// ImagePreview control on page 1/4/5.
    /// </summary>
    public partial class ImagePreviewFlipControl : ImagePreviewSinglePageControl
    {
        #region Private members

        private const int mTimerInterval = 30;
        private int mRightPageIndex;
        private double mFlipTrig;
        private Timer mAnimationTimer = null;
        private Object mLockObject = new object();
        private Point mMouseDownLocation = new Point();

        #endregion

        #region Public members

        /// <summary>
        /// Gets right image displayed on bottom.
        /// </summary>
        [Browsable(false), DefaultValue(0)]
        public override System.Drawing.Image RightImage
        {
            get { return rightPage.Image; }
        }

        /// <summary>
        /// Gets left image displayed on bottom.
        /// </summary>
        [Browsable(false), DefaultValue(0)]
        public override System.Drawing.Image LeftImage
        {
            get { return leftPage.Image; }
        }

        /// <summary>
        /// Gets CRC of ControlPanel.
        /// </summary>
        [Category("Data"),
        Description("CRC of ControlPanel."),
        Browsable(false),
        DefaultValue("")]
        public override string ControlCrc
        {
            get
            {
                int firstPageIndex = SelectedIndex;
                int secondPageIndex = SelectedIndex + 1;

                string firstPageCrc = null;
                string secondPageCrc = null;
                if ((firstPageIndex >= PageIndexMinimum)
                    && (firstPageIndex <= PageIndexMaximum))
                {
                    Page firstPage = Pages[firstPageIndex - 1];
                    firstPageCrc = firstPage.Crc;
                }

                if ((secondPageIndex >= PageIndexMinimum)
                    && (secondPageIndex <= PageIndexMaximum))
                {
                    Page secondPage = Pages[secondPageIndex - 1];
                    secondPageCrc = secondPage.Crc;
                }

                return firstPageCrc + "+" + secondPageCrc;
            }
        }
        [Browsable(false), DefaultValue("")]
        public override int SelectedIndex
        {
            get
            {
                return mPageIndex;
            }
            set
            {
                int newValue = value;

                if ((newValue > PageNumberTotal) || (newValue < PageIndexMinimum))
                {
                    return;
                }

                if ((mPageIndex == 1 && newValue < 3)
                     || (mPageIndex == 3 && (newValue % 2) == 0
                         && newValue > mPageIndex)
                     || (mPageIndex == 3 && (newValue % 2) == 1
                         && newValue < mPageIndex - 1)
                     || (mPageIndex == 4 && (newValue % 2) == 0
                          && newValue < mPageIndex - 1)
                     || (mPageIndex == 4 && (newValue % 2) == 1
                          && newValue > mPageIndex)
                     )
                {
                    mPageIndex = newValue;
                    SetTwoImages(mPageIndex);
                    return;
                }
                mAnimationTimer.Stop();
                mFlipTrig = 0;
                SetTwoImages(mPageIndex);
                mPageIndex = newValue;
                base.OnValueChanged(new EventArgs());
                mRightPageIndex = mPageIndex + 1;
                if (newValue == 1 || (mRightPageIndex % 2) == 0)
                {
                    this.leftButton.Enabled = false;
                    this.rightButton.Enabled = true;
                    this.numericTextBox.Text = GetPageString(mPageIndex);

                    if (mAutoDirty)
                    {
                        IsDirty = true;
                    }
                    LoadActiveImage(!mAutoDirty, newValue);
                }
                else if (newValue == PageNumberTotal || (mRightPageIndex % 2) == 1)
                {
                    this.leftButton.Enabled = true;
                    this.rightButton.Enabled = false;
                    this.numericTextBox.Text = GetPageString(mPageIndex);

                    if (mAutoDirty)
                    {
                        IsDirty = true;
                    }
                    LoadActiveImage(!mAutoDirty, newValue);
                }
                else
                {
                    this.leftButton.Enabled = true;
                    this.rightButton.Enabled = true;
                    this.numericTextBox.Text = GetPageString(mPageIndex);

                    if (mAutoDirty)
                    {
                        IsDirty = true;
                    }
                    LoadActiveImage(!mAutoDirty, newValue);
                }
            }
        }

        #endregion

        #region Private and Protected members
        private int lastWidth;
        private double mScaleFactor;
        private PictureBox leftPage;
        private PictureBox rightPage;
        private PictureBox leftPageFlip;
        private PictureBox rightPageFlip;
        private HPControl rightPagePanelFlip;
        private HPControl leftPagePanelFlip;
        private HPScrollBarButton leftButton;
        private HPScrollBarButton rightButton;
        private ImagePreviewNumericTextBox numericTextBox;
        private HPLabel ofLabel;

        #endregion

    }

}
