using System;
using System.Drawing;
using System.Windows.Forms;
using IXVEVO.Mfp.App.Framework;
using ListType = System.Collections.Generic.List<System.Drawing.Image>;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Control for displaying multiple pages and perform operations involving multiple pages.
    /// </summary>
    public partial class MultiplePageControl : ImagePreviewBaseControl, IScrollableControl
    {
        #region Events

        /// <summary>
        /// Event occours when location is selected in between two images for inserting new pages.
        /// </summary>
        public event EventHandler<PageEventArgs> LocationSelected;

        /// <summary>
        /// Event occours when selection in pages is made for various operations
        /// e.g delete, restrucure. 
        /// </summary>
        public event EventHandler<EventArgs> SelectedPagesChanged;

        #endregion

        #region Members

        private PageControlPictureBox[] mPictureBoxes;
        private HPLabel[] mNumberLabels;
        private HPButton[] mInsertButtons;
        private HPLabel mMovePagesLabel;
        private int mSelectionStart = -1;
        private int mSelectionEnd = -1;
        private PageControlState mPageControlState = PageControlState.None;
        private int mScrollValue;
        private HPVScrollBar mPageScrollBar;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the count of the number of pictureboxes created.
        /// </summary>
        public int NumberOfPictureBoxes { get { return Constants.MultiplePageControl.ImageCount; } }

        public override int SelectedIndex { get; set; }
        /// <summary>
        /// Gets selection start.
        /// </summary>
        public int SelectionStart { get { return mSelectionStart; } }
        
        /// <summary>
        /// Gets selection end.
        /// </summary>
        public int SelectionEnd { get { return mSelectionEnd; } }

        /// <summary>
        /// State of the multiple page control.
        /// </summary>
        public PageControlState PageControlState { get; set; }

        /// <summary>
        /// current scroll position
        /// </summary>
        public int ScrollValue
        {
            get { return mScrollValue; }
            set
            {
                mScrollValue = value;
                mPageScrollBar.Value = mScrollValue;
                ShowImageInPictureBox();
            }
        }

        public HPVScrollBar ScrollBar { get { return mPageScrollBar; } }
        public int MaxScroll { get { return Images.Count + 1; } }

        /// <summary>
        /// First visible index (image)
        /// </summary>
        public int FirstImageIndex { get { return mScrollValue; } }

        /// <summary>
        /// Overrides for ControlCrc.
        /// </summary>
        /// <returns></returns>
        public override string ControlCrc
        {
            get { return base.ControlCrc; }
        }

        #endregion

        #region IScrollableControl Members

        /// <summary>
        /// Scrolls to the first child control with the given name or text.
        /// </summary>
        public System.Windows.Forms.Control ScrollToItem(ScrollableControlType type, string text)
        {
            return ScrollableControlSearch.ScrollToItem(this, type, text);
        }

        /// <summary>
        /// Scrolls to the given occurrence of a child control whose property has the given value.
        /// </summary>
        public System.Windows.Forms.Control ScrollToItemByProperty(string propertyName, object propertyValue, uint occurrence)
        {
            return ScrollableControlSearch.ScrollToItemByProperty(this, propertyName, propertyValue, occurrence);
        }

        #endregion
    }

    /// <summary>
    /// Event Argument object containing page.
    /// </summary>
    public class PageEventArgs : EventArgs
    {
        private int mPage;
        public int Page { get { return mPage; } set { mPage = value; } }
    }
}
