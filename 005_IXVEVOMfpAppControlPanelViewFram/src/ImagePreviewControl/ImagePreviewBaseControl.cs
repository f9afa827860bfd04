/*
 * Abstract base for image preview controls. It holds the thumbnail list, the selected index, a
 * binding source, the page cache bounds and a lock object, and leaves UpdateControl and
 * DetermineScaleFactor to subclasses. ControlCrc sums up the current images as a string, so
 * callers can notice when the shown image objects change.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using IXVEVO.Mfp.Pja.QueueObjects;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Base class of the image preview controls
    /// </summary>
    public abstract class ImagePreviewBaseControl : HPControl, IContainControlCrc
    {
        #region members
        private int mSelectedIndex;
        private IList<IThumbnail> mImages;
        private BindingSource mDataSource;
        private HPDataDrivenImage mProgressIndicator;
        private bool mShowProgressIndicator;
        private ManualResetEvent mUpdateImageCacheComplete;
        private IXVEVO.Common.System.ComponentModel.BackgroundWorker mUpdateImageCacheWorker;
        private object mImageAndCacheLock = new object();
        #endregion members

        #region abstract members
        /// <summary>
        /// A crc that is used for detecting data driven UI changes.
        /// </summary>
        public virtual string ControlCrc
        {
            get
            {
                // Builds one token per thumbnail, each followed by a dot. A null Images list gives
                // an empty string. Two thumbnails whose second image is null give eight hex
                // digits, a dot, then "0.".
                StringBuilder crc = new StringBuilder();
                if (mImages != null)
                {
                    foreach (IThumbnail image in mImages)
                    {
                        crc.Append(ImageCrc(image.Image)).Append('.');
                    }
                }
                return crc.ToString();
            }
        }

        /// <summary>
        /// Crc of one image: changes when the image object changes.
        /// </summary>
        protected static string ImageCrc(Image image)
        {
            // RuntimeHelpers.GetHashCode is the identity hash and ignores any GetHashCode
            // override. Swapping in a new Image object normally changes the token, while drawing
            // into the same bitmap does not. "X8" pads the value to eight uppercase hex digits,
            // and the invariant culture keeps the format fixed.
            return (image == null) ? "0" : RuntimeHelpers.GetHashCode(image).ToString("X8", CultureInfo.InvariantCulture);
        }

        public abstract void UpdateControl();

        protected abstract double DetermineScaleFactor(int Index);
        #endregion abstract members

        #region properties
        public virtual int SelectedIndex
        {
            get { return mSelectedIndex; }
            set { mSelectedIndex = value; }
        }

        public IList<IThumbnail> Images
        {
            get { return mImages; }
            set { mImages = value; }
        }

        public BindingSource DataSource
        {
            get { return mDataSource; }
            set { mDataSource = value; }
        }

        public bool ShowProgressIndicator
        {
            get { return mShowProgressIndicator; }
            set { mShowProgressIndicator = value; }
        }

        protected IXVEVO.Common.System.ComponentModel.BackgroundWorker UpdateImageCacheWorker
        {
            get { return mUpdateImageCacheWorker; }
        }

        protected IList<Bitmap> PageCache
        {
            get;
            set;
        }

        /// <summary>
        /// Private setters: only this class moves the cache range, while subclasses can read it.
        /// </summary>
        protected int CacheStartPageIndex
        {
            get;
            private set;
        }

        protected int CacheEndPageIndex
        {
            get;
            private set;
        }

        /// <summary>
        /// One object per instance, created with the control, that subclasses can lock on.
        /// </summary>
        protected object ImagesAndCacheLock
        {
            get { return mImageAndCacheLock; }
        }
        #endregion properties
    }
}
