namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// dd control to display an image
    /// </summary>
    public class HPDataDrivenImage : HPDataDrivenControl
    {
        #region Private Variables
            private HPPictureBox mPictureBox;

            private string mImageName;

            // used when we're dealing with an animated gif
            private GifImage mGif;

            private System.Windows.Forms.Timer mAnimateTimer;
        #endregion

        #region Public Properties

        /// <summary>
        /// Image
        /// </summary>
        public string ImageName
        {
            get { return mImageName; }
            set
            {
                mImageName = value;

                // The picture box loads the image first, since the GIF check reads what it loaded;
                // a non-GIF image leaves mGif null.
                mPictureBox.ImageName = value;

                mGif = (mPictureBox.Image as GifImage);

                if ( mGif != null )
                {
                    mGif.Host = this;
                }
            }
        }
        #endregion
    }
}
