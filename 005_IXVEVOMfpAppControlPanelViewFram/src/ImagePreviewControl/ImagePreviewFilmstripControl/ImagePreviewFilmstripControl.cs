/*
 * Filmstrip preview built on the single-page preview. It holds six FilmstripPictureBox controls,
 * left and right scroll buttons with side panels, a page number text box, an HPLabel and a Windows
 * Forms timer for animation. Changing SelectedIndex syncs the animation direction from the system
 * image-preview data, updates the image locations and then reloads the images. The left and right
 * images come from the two buttons, and ControlCrc puts a prefix on the base crc.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using IXVEVO.Mfp.App.ControlPanel.Framework;
using IXVEVO.Mfp.Pja.QueueObjects;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    public partial class ImagePreviewFilmstripControl : ImagePreviewSinglePageControl
    {
        #region members
        private const int sTimerInterval = 62;


        private List<FilmstripPictureBox> mPictureBoxes;
        private List<int> mImageStartingXLocations;
        private System.Windows.Forms.Timer mAnimationTimer;          

        private Point mMouseDownStart;
        private Point mLastPosition;

        private AnimationDirection mAnimationDirection;
        /// <summary>
        /// The SelectedIndex property reads and writes the base property, not this field.
        /// </summary>
        private int mSelectedIndex;

        private HPScrollBarButton mLeftButton;
        private HPScrollBarButton mRightButton;
        private HPControl mLeftPanel;
        private HPControl mRightPanel;
        private FilmstripPictureBox mPictureBox0;
        private FilmstripPictureBox mPictureBox1;
        private FilmstripPictureBox mPictureBox2;
        private FilmstripPictureBox mPictureBox3;
        private ImagePreviewNumericTextBox mPageNumberTextBox;
        private FilmstripPictureBox mPictureBox4;
        private FilmstripPictureBox mPictureBox5;
        private HPLabel mOfLabel;

        #endregion members

        /// <summary>
        /// The current direction of animation
        /// </summary>
        protected AnimationDirection AnimationDirection
        {
            get { return mAnimationDirection; }
            set { mAnimationDirection = value; }
        }


        #region properties
        public override int SelectedIndex
        {
            get
            {
                return base.SelectedIndex;
            }    
            set
            {
                // Setting the current index again does nothing, so there is no repositioning and
                // no reload.
                if (value != base.SelectedIndex)
                {
                    base.SelectedIndex = value;

                    // The converted direction is written only when it differs from the current
                    // one. The conversion maps the system data enum onto this control's
                    // AnimationDirection type.
                    if (AnimationDirection != IPCReflection.EnumConversion.Convert<AnimationDirection, IXVEVO.Mfp.Pja.Common.AnimationDirection>(ProductSystem.Data.ImagePreview.AnimationDirection))
                    {
                        AnimationDirection = IPCReflection.EnumConversion.Convert<AnimationDirection, IXVEVO.Mfp.Pja.Common.AnimationDirection>(ProductSystem.Data.ImagePreview.AnimationDirection);
                    }

                    // Both calls run after the new index and direction are stored, so they see the
                    // updated values.
                    UpdateImageLocation();
                    UpdateImages();
                }
            }    
        }
        #endregion properties

        #region overridden properties
        /// <summary>
        /// Properties to get the image for the left button
        /// </summary>        
        public override Image LeftImage
        {
            get { return mLeftButton.Image; }
        }

        /// <summary>
        /// Properties to get the image for the right button
        /// </summary>        
        public override Image RightImage
        {
            get { return mRightButton.Image; }
        }

        /// <summary>
        /// A crc that is used for detecting data driven UI changes.
        /// </summary>
        public override string ControlCrc
        {
            get
            {
                // The prefix keeps this control's crc distinct from another preview type showing
                // the same images.
                return "Filmstrip" + base.ControlCrc;
            }
        }
        #endregion overridden properties

    }
}
