using System;
using System.Drawing;
using System.Windows.Forms;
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
        /// <summary>
        /// Both at -1 means no selection. A page box is marked selected only when its page index
        /// lies from start to end inclusive, and with -1 to -1 no index qualifies.
        /// </summary>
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
                // The field must be stored before redrawing, because ShowImageInPictureBox reads
                // mScrollValue to pick the first page.
                mScrollValue = value;
                mPageScrollBar.Value = mScrollValue;
                ShowImageInPictureBox();
            }
        }

        public HPVScrollBar ScrollBar { get { return mPageScrollBar; } }
        /// <summary>
        /// One more than the image count: with 10 images the scroll bar maximum is 11.
        /// </summary>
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

        #region Construction and paging

        /// <summary>
        /// Creates the page boxes with their page number labels and the scroll bar that pages through them.
        /// </summary>
        public MultiplePageControl()
        {
            // Boxes and labels are created in pairs. Both arrays have the same length, so label i
            // always shows the number of box i.
            mPictureBoxes = new PageControlPictureBox[NumberOfPictureBoxes];
            mNumberLabels = new HPLabel[NumberOfPictureBoxes];
            for (int i = 0; i < NumberOfPictureBoxes; i++)
            {
                mPictureBoxes[i] = new PageControlPictureBox { SizeMode = PictureBoxSizeMode.Zoom };
                mNumberLabels[i] = new HPLabel();
                Controls.Add(mPictureBoxes[i]);
                Controls.Add(mNumberLabels[i]);
            }
            // Docked right, so the scroll bar sits along the right edge.
            mPageScrollBar = new HPVScrollBar { Dock = DockStyle.Right };
            Controls.Add(mPageScrollBar);
        }

        /// <summary>
        /// Shows the images from the scroll position on in the page boxes, with their page numbers.
        /// </summary>
        private void ShowImageInPictureBox()
        {
            for (int i = 0; i < mPictureBoxes.Length; i++)
            {
                // Box i shows image scroll + i, numbered from 1. With scroll 4, box 2 shows image
                // 6 labeled page 7.
                int index = mScrollValue + i;
                // With no image list, or past the last image, the box is blanked: no image, page
                // number 0, empty label.
                bool hasPage = (Images != null) && (index < Images.Count);
                mPictureBoxes[i].Image = hasPage ? Images[index].Image : null;
                mPictureBoxes[i].PageNumber = hasPage ? index + 1 : 0;
                mPictureBoxes[i].Selected = hasPage && (index >= mSelectionStart) && (index <= mSelectionEnd);
                mNumberLabels[i].Text = hasPage ? (index + 1).ToString(System.Globalization.CultureInfo.CurrentCulture) : string.Empty;
            }
        }

        /// <summary>
        /// Shows the pages again (after the images changed).
        /// </summary>
        public override void UpdateControl()
        {
            // The scroll range is updated to the new image count before the boxes are redrawn.
            mPageScrollBar.Maximum = MaxScroll;
            ShowImageInPictureBox();
        }

        /// <summary>
        /// Scale that fits a page image into a page box.
        /// </summary>
        protected override double DetermineScaleFactor(int Index)
        {
            // Every page is fitted to the size of the first box. A 200x200 image in a 100x150 box
            // gives min(0.5, 0.75) = 0.5. A missing image gives 1.0.
            Image image = Images[Index].Image;
            PictureBox box = mPictureBoxes[0];
            return (image == null) ? 1.0 : Math.Min((double)box.Width / image.Width, (double)box.Height / image.Height);
        }

        #endregion
    }

    /// <summary>
    /// Event Argument object containing page.
    /// </summary>
    public class PageEventArgs : EventArgs
    {
        private int mPage;
        /// <summary>
        /// Page number carried with LocationSelected.
        /// </summary>
        public int Page { get { return mPage; } set { mPage = value; } }
    }
}
