using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;
using IXVEVO.Mfp.Pja.QueueObjects;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    public abstract class ImagePreviewSinglePageControl : ImagePreviewBaseControl
    {       
        /// <summary>
        /// Right Image
        /// </summary>
        public abstract Image RightImage
        {
            get;
        }

        /// <summary>
        /// Left Image
        /// </summary>
        public abstract Image LeftImage
        {
            get;
        }

        #region Pages

        /// <summary>
        /// One page of the preview: its image and a crc telling when it changed.
        /// </summary>
        protected class Page
        {
            /// <summary>
            /// Image of the page.
            /// </summary>
            public Image Image { get; set; }

            /// <summary>
            /// Crc of the page (changes when its image changes).
            /// </summary>
            public string Crc { get; set; }
        }

        /// <summary>
        /// Index (1 based) of the page shown.
        /// </summary>
        protected int mPageIndex = 1;

        /// <summary>
        /// When true, paging marks the control dirty.
        /// </summary>
        protected bool mAutoDirty;

        /// <summary>
        /// Raised when the page shown changes.
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// True when the page shown was changed since the data was last taken.
        /// </summary>
        public bool IsDirty { get; set; }

        /// <summary>
        /// Pages of the preview, one per image.
        /// </summary>
        protected IList<Page> Pages
        {
            // Rebuilt on every read, computing a CRC for each image, so read it once into a local
            // rather than inside a loop.
            get
            {
                List<Page> pages = new List<Page>();
                if (Images != null)
                {
                    foreach (IThumbnail thumbnail in Images)
                    {
                        // Each CRC is computed from the thumbnail image at read time, so it
                        // reflects the current image.
                        pages.Add(new Page { Image = thumbnail.Image, Crc = ImageCrc(thumbnail.Image) });
                    }
                }
                return pages;
            }
        }

        /// <summary>
        /// Number of pages.
        /// </summary>
        protected int PageNumberTotal
        {
            // 0 when Images is null, matching an empty Pages list.
            get { return (Images == null) ? 0 : Images.Count; }
        }

        /// <summary>
        /// Lowest page index.
        /// </summary>
        protected int PageIndexMinimum
        {
            // Pages are numbered from 1, matching mPageIndex's starting value.
            get { return 1; }
        }

        /// <summary>
        /// Highest page index.
        /// </summary>
        protected int PageIndexMaximum
        {
            // With no pages this is 0, below PageIndexMinimum; callers must handle that empty
            // range.
            get { return PageNumberTotal; }
        }

        /// <summary>
        /// Text shown for a page number.
        /// </summary>
        protected string GetPageString(int pageIndex)
        {
            // Uses the current culture's number format.
            return pageIndex.ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Raises <see cref="ValueChanged"/>.
        /// </summary>
        protected virtual void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null)
            {
                // Raised on the calling thread with this control as sender.
                ValueChanged(this, e);
            }
        }

        #endregion
    }
}
