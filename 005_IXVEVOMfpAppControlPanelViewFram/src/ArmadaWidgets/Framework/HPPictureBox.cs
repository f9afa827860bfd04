using System.Drawing;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    public class HPPictureBox : HPControl
    {
        #region Members

        bool mBackgroundPainted = false;

        Image mImageNormal;
        Image mImageDisabled;
        IXVEVO.Common.Types.DataDictionary.PagePosition mImageLocation = IXVEVO.Common.Types.DataDictionary.PagePosition.Center;

        #endregion

        #region Properties

        public bool AlwaysRepaintBackground
        {
            get;
            set;
        }

        /// <summary>
        /// Image to be drawn when the control is enabled.
        /// </summary>
        public Image ImageNormal
        {
            get
            {
                return mImageNormal;
            }
            set
            {
                // Setting an image repaints the control at once.
                mImageNormal = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Image to be drawn when the control is disabled.
        /// </summary>
        public Image ImageDisabled
        {
            get
            {
                return mImageDisabled;
            }
            set
            {
                mImageDisabled = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Image Location
        /// </summary>
        public IXVEVO.Common.Types.DataDictionary.PagePosition ImageLocation
        {
            get
            {
                return mImageLocation;
            }
            set
            {
                // Unlike the image setters, this does not invalidate. A new location shows only on
                // the next repaint.
                mImageLocation = value;
            }
        }

        #endregion

        #region Image by name

        private string mImageName;

        /// <summary>
        /// Name of the application image shown; setting it loads the image.
        /// </summary>
        public string ImageName
        {
            get { return mImageName; }
            set
            {
                // The name is stored first. The image is then assigned through ImageNormal so the
                // control repaints.
                mImageName = value;
                ImageNormal = IXVEVO.Mfp.App.Framework.Application.GetImage(value);
            }
        }

        /// <summary>
        /// The image shown.
        /// </summary>
        public object Image
        {
            // This always returns ImageNormal, never ImageDisabled, even when the control is
            // disabled.
            get { return ImageNormal; }
        }

        #endregion
    }
}
