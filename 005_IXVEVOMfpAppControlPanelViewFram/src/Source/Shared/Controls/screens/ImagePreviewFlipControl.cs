/*
 * Two-page image preview: selected index N shows page N on the left and page N+1 on the right,
 * with Pages indexed as Pages[N - 1]. Setting SelectedIndex either swaps both images at once for
 * certain moves, or goes the slow way. The slow way stops any running turn, raises the
 * value-changed notification, updates the paging buttons and page number, marks the control dirty
 * when auto-dirty is on, and then loads the new pair. That load is immediate when auto-dirty is
 * on; otherwise a timer-driven page turn runs until the final pair is shown. ControlCrc joins the
 * Crc values of the two visible pages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// ImagePreview control on page 1/4/5.
    /// </summary>
    public partial class ImagePreviewFlipControl : ImagePreviewSinglePageControl
    {
        #region Private members

        /// <summary>
        /// The timer interval, in milliseconds. Each tick adds 0.1 to mFlipTrig, but ten additions
        /// of 0.1 in double give 0.9999999999999999, so the turn ends on the eleventh tick, about
        /// 330 ms.
        /// </summary>
        private const int mTimerInterval = 30;
        private int mRightPageIndex;
        /// <summary>
        /// Progress of the page turn, starting at 0. It is used as a multiple of π in the cosine
        /// that sets the flip panel width.
        /// </summary>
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
            // Reads the picture box, so it returns what is on screen, which during a page turn may
            // still be the old page.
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
                // Example: index 3 of 4 pages gives "c3+c4". On the last page the second index is
                // out of range, the null Crc joins as empty, and the result is "c4+".
                int firstPageIndex = SelectedIndex;
                int secondPageIndex = SelectedIndex + 1;

                string firstPageCrc = null;
                string secondPageCrc = null;
                if ((firstPageIndex >= PageIndexMinimum)
                    && (firstPageIndex <= PageIndexMaximum))
                {
                    // SelectedIndex is 1-based, so page N is Pages[N - 1].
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

                // A value above PageNumberTotal or below PageIndexMinimum is dropped with no
                // change and no notification.
                if ((newValue > PageNumberTotal) || (newValue < PageIndexMinimum))
                {
                    return;
                }

                // The fast path covers these moves: from 1 to 1 or 2; from 3 to an even page above
                // 3 or to page 1; from 4 to page 2 or to an odd page above 4. These only swap both
                // images and return, without raising the value-changed notification, updating the
                // buttons or page text, or marking the control dirty.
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
                // Stopping the timer and resetting progress ends any half-finished turn. The old
                // pair is shown again before the index changes, so the next turn starts from a
                // settled picture.
                mAnimationTimer.Stop();
                mFlipTrig = 0;
                SetTwoImages(mPageIndex);
                mPageIndex = newValue;
                // Handlers run after the new index is stored but before the buttons and page text
                // are updated, so they see the new SelectedIndex together with the old button
                // states.
                base.OnValueChanged(new EventArgs());
                mRightPageIndex = mPageIndex + 1;
                // The three branches differ only in button states. The first page disables the
                // left button, the last page disables the right one, and other pages enable both.
                // With a single page, index 1 takes the first branch, so the right button stays
                // enabled.
                if (newValue == 1)
                {
                    this.leftButton.Enabled = false;
                    this.rightButton.Enabled = true;
                    this.numericTextBox.Text = GetPageString(mPageIndex);

                    // With auto-dirty on, the control is marked dirty and the pages load at once
                    // (animate is false). With it off, a page turn is animated.
                    if (mAutoDirty)
                    {
                        IsDirty = true;
                    }
                    LoadActiveImage(!mAutoDirty, newValue);
                }
                else if (newValue == PageNumberTotal)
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
        /// <summary>
        /// These keep the width and scale from the last DetermineScaleFactor call.
        /// </summary>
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


        #region Construction

        /// <summary>
        /// Creates the two page boxes, the boxes the flip animation draws in, the paging buttons,
        /// the page number box and the animation timer.
        /// </summary>
        public ImagePreviewFlipControl()
        {
            // Zoom keeps each page's aspect ratio inside its box. The page boxes dock left and
            // right, each flip box fills its hidden panel, and the paging controls stack along the
            // bottom.
            leftPage = new PictureBox { Dock = DockStyle.Left, SizeMode = PictureBoxSizeMode.Zoom };
            rightPage = new PictureBox { Dock = DockStyle.Right, SizeMode = PictureBoxSizeMode.Zoom };
            leftPagePanelFlip = new HPControl { Visible = false };
            rightPagePanelFlip = new HPControl { Visible = false };
            leftPageFlip = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
            rightPageFlip = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
            leftPagePanelFlip.Controls.Add(leftPageFlip);
            rightPagePanelFlip.Controls.Add(rightPageFlip);
            // The left button starts disabled, which matches the first-page state that
            // SelectedIndex sets.
            leftButton = new HPScrollBarButton { Dock = DockStyle.Bottom, Enabled = false };
            rightButton = new HPScrollBarButton { Dock = DockStyle.Bottom };
            numericTextBox = new ImagePreviewNumericTextBox { Dock = DockStyle.Bottom };
            ofLabel = new HPLabel { Dock = DockStyle.Bottom };
            Controls.AddRange(new Control[] { leftPage, rightPage, leftPagePanelFlip, rightPagePanelFlip, leftButton, rightButton, numericTextBox, ofLabel });
            // A Windows Forms timer is created stopped, and its Tick runs on the UI thread.
            // LoadActiveImage starts it.
            mAnimationTimer = new Timer { Interval = mTimerInterval };
            mAnimationTimer.Tick += OnAnimationTimerTick;
        }

        #endregion

        #region Paging

        /// <summary>
        /// Shows the page at <paramref name="pageIndex"/> on the left and the next page on the right.
        /// </summary>
        private void SetTwoImages(int pageIndex)
        {
            IList<Page> pages = Pages;
            // A page index outside 1 to Count clears that box. With 5 pages and index 5, the left
            // box shows Pages[4] and the right box is cleared, because 6 > 5.
            leftPage.Image = (pageIndex >= 1 && pageIndex <= pages.Count) ? pages[pageIndex - 1].Image : null;
            rightPage.Image = (pageIndex + 1 >= 1 && pageIndex + 1 <= pages.Count) ? pages[pageIndex].Image : null;
        }

        /// <summary>
        /// Loads the pages of <paramref name="pageIndex"/>: at once, or by turning the page with the flip animation.
        /// </summary>
        private void LoadActiveImage(bool animate, int pageIndex)
        {
            // Without animation, both boxes get the new pages immediately and the flip panels are
            // left alone.
            if (!animate)
            {
                SetTwoImages(pageIndex);
                return;
            }
            IList<Page> pages = Pages;
            leftPageFlip.Image = (pageIndex >= 1 && pageIndex <= pages.Count) ? pages[pageIndex - 1].Image : null;
            // Pages[pageIndex] is page pageIndex + 1, so this test is the same as the right-page
            // test in SetTwoImages, written 0-based.
            rightPageFlip.Image = (pageIndex >= 0 && pageIndex < pages.Count) ? pages[pageIndex].Image : null;
            // Resetting progress here restarts a turn that was already running.
            mFlipTrig = 0;
            mAnimationTimer.Start();
        }

        /// <summary>
        /// Advances the page turn; when it is done the new pages are shown.
        /// </summary>
        private void OnAnimationTimerTick(object sender, EventArgs e)
        {
            lock (mLockObject)
            {
                mFlipTrig += 0.1;
                // The flip panels are visible only while progress is below 1.
                leftPagePanelFlip.Visible = rightPagePanelFlip.Visible = mFlipTrig < 1;
                // Width/2 is integer division, scaled by |cos(π·t)|. With Width 400: t = 0.1 gives
                // about 190, t = 0.5 gives 0, and t = 0.9 gives about 190 again, so the right flip
                // panel narrows to nothing halfway through the turn and widens back.
                rightPagePanelFlip.Width = (int)(Width / 2 * Math.Abs(Math.Cos(mFlipTrig * Math.PI)));
                if (mFlipTrig >= 1)
                {
                    mAnimationTimer.Stop();
                    // Shows the pair for the index current when the turn ends, which may differ
                    // from the index that started it.
                    SetTwoImages(mPageIndex);
                }
            }
        }

        /// <summary>
        /// Shows the pages of the selected index again (after the images changed).
        /// </summary>
        public override void UpdateControl()
        {
            // Refreshes the page number, the total after "of" and both images. It does not change
            // the buttons or start a turn.
            this.numericTextBox.Text = GetPageString(mPageIndex);
            this.ofLabel.Text = GetPageString(PageNumberTotal);
            SetTwoImages(mPageIndex);
        }

        /// <summary>
        /// Scale that fits the page image into a page box.
        /// </summary>
        protected override double DetermineScaleFactor(int Index)
        {
            // Index is 1-based. The smaller of the two ratios makes the whole page fit. A 200×300
            // box with a 400×500 image gives min(0.5, 0.6) = 0.5. A null image gives 1.0.
            Image image = Pages[Index - 1].Image;
            lastWidth = leftPage.Width;
            mScaleFactor = (image == null) ? 1.0 : Math.Min((double)leftPage.Width / image.Width, (double)leftPage.Height / image.Height);
            return mScaleFactor;
        }

        #endregion
    }

}
