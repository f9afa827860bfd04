/*
 * List box control that keeps its items in an HPListItemCollection and their drawing in a separate
 * collection of HPListItemGraphic objects, with fields for a vertical scroll bar, a heading, and
 * security and contention images. Selection lives on the items themselves. SelectedIndex scans
 * Items for the first one whose Selected flag is set, and SelectedItem is built on top of it, so
 * both reflect the items rather than a stored index. BeginInit and EndInit bracket setup by
 * suspending and resuming layout. LineHeight changes go through PerformLayout, which waits while
 * layout is suspended.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IXVEVO.Mfp.App.ControlPanel.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// A list box control
    /// </summary>
    public partial class HPListBox : HPControl, ISupportInitialize, IXVEVO.Mfp.App.Framework.IContainControlHelper, IHPControlSecurity, IScrollableControl
    {
        #region Members
        /// <summary>
        /// Sizes and a margin for measuring and placing items; they are protected, so subclasses
        /// can assign them.
        /// </summary>
        protected int sStringHeight;
        protected int sDefaultWidth;
        protected int sScrollbarMargin;
        protected HPListItem mDoneItem;

        private bool mSortList;

        private Image mSecurityImage;
        private Image mSecurityDisabledImage;
        private Image mContentionImage;
        private Image mContentionDisabledImage;

        private HPListBoxType mListType;
        private TrimmingAlignment mEllipsisTrimmingAlignment;
        private string mDoneStringId;
        private HPListBoxBorderStyle mBorderStyle;

        /// <summary>
        /// Backing collection for Items. The property hands out this same instance, so callers add
        /// and remove items on it directly.
        /// </summary>
        protected HPListItemCollection mList;
        /// <summary>
        /// Backing collection for DisplayItems; like Items, it is exposed by reference with no
        /// setter.
        /// </summary>
        private Collection<HPListItemGraphic> mDisplayItems;

        protected bool mDisplayHeading;
        private int mHeadingHeight;
        protected int mNumberToDisplay;
        private Color mHeadingBackColor;
        private Color mHeadingForeColor;
        private string mHeading;

        private bool mSelectingItems;
        private SelectionMode mSelectionMode;
        private bool mAllowDeselect;
        private bool mScrollAlwaysVisible;

        protected HPScrollBarBase mVScrollBar;
        private HPButton mInContentionButton;

        private string mPermissionName;
        private string mPermissionErrorString;

        private int mScrollBarAreaWidth;
        private bool mShowScrollBar;
        /// <summary>
        /// Backing field for FocusedIndex. The property only reads it, so subclasses change focus
        /// by writing this field.
        /// </summary>
        protected int mFocusedIndex;

        private int mBeginInitCount;
        /// <summary>
        /// True between BeginInit and EndInit; subclasses read it through Initializing.
        /// </summary>
        private bool mInitializing;
        private bool mFillWithEmptyItems;

        private BindingSource mDataSource;
        /// <summary>
        /// Lock object created with each instance and kept private, so code outside the class
        /// cannot take the same lock.
        /// </summary>
        private object dataSourceLock = new object();
        private List<HPListItem> mDataSourceMirror;
        #endregion

        #region Events
        /// <summary>
        /// Raised when an item is selected
        /// </summary>
        public event EventHandler<HPEventArgs> ItemSelected;

        /// <summary>
        /// Raised when the selection of an item changes
        /// </summary>
        public event EventHandler<HPEventArgs> ItemSelectedChanged;

        /// <summary>
        /// Raised when a list item is clicked
        /// </summary>
        public event EventHandler ListItemClicked;
        #endregion

        #region Properties
        public bool AutomaticallyUpdateTabstop
        {
            get;
            set;
        }

        /// <summary>
        /// Sort the items of the list
        /// </summary>
        public bool SortList
        {
            get { return mSortList; }
            set { mSortList = value; }
        }

        protected Image SecurityImage
        {
            get { return mSecurityImage; }
            set { mSecurityImage = value; }
        }

        protected Image SecurityDisabledImage
        {
            get { return mSecurityDisabledImage; }
            set { mSecurityDisabledImage = value; }
        }

        protected Image ContentionImage
        {
            get { return mContentionImage; }
            set { mContentionImage = value; }
        }

        protected Image ContentionDisabledImage
        {
            get { return mContentionDisabledImage; }
            set { mContentionDisabledImage = value; }
        }

        /// <summary>
        /// Specifies the type of list box
        /// </summary>
        public HPListBoxType ListType
        {
            get { return mListType; }
            set { mListType = value; }
        }

        public TrimmingAlignment EllipsisTrimmingAlignment
        {
            get { return mEllipsisTrimmingAlignment; }
            set { mEllipsisTrimmingAlignment = value; }
        }

        public string DoneStringId
        {
            get { return mDoneStringId; }
            set { mDoneStringId = value; }
        }

        /// <summary>
        /// The items of the list
        /// </summary>
        public HPListItemCollection Items
        {
            get { return mList; }
        }

        /// <summary>
        /// The graphics used to display the items
        /// </summary>
        public Collection<HPListItemGraphic> DisplayItems
        {
            get { return mDisplayItems; }
        }

        public bool DisplayHeading
        {
            get { return mDisplayHeading; }
            set { mDisplayHeading = value; }
        }

        protected int HeadingHeight
        {
            get { return mHeadingHeight; }
            set { mHeadingHeight = value; }
        }

        /// <summary>
        /// Number of items to display
        /// </summary>
        [DefaultValue(4)]
        public int NumberToDisplay
        {
            // The DefaultValue attribute only tells the designer which value needs no serializing.
            // It does not assign mNumberToDisplay, which holds zero until something sets it.
            get { return mNumberToDisplay; }
            set { mNumberToDisplay = value; }
        }

        public virtual Color HeadingBackColor
        {
            get { return mHeadingBackColor; }
            set { mHeadingBackColor = value; }
        }

        public virtual Color HeadingForeColor
        {
            get { return mHeadingForeColor; }
            set { mHeadingForeColor = value; }
        }

        [DefaultValue("")]
        public virtual string Heading
        {
            get { return mHeading; }
            set { mHeading = value; }
        }

        protected bool SelectingItems
        {
            get { return mSelectingItems; }
            set { mSelectingItems = value; }
        }

        /// <summary>
        /// As with NumberToDisplay, the DefaultValue attribute does not initialize mAllowDeselect.
        /// </summary>
        [DefaultValue(true)]
        public virtual bool AllowDeselect
        {
            get { return mAllowDeselect; }
            set { mAllowDeselect = value; }
        }

        protected HPScrollBarBase VScrollBar
        {
            get { return mVScrollBar; }
        }

        public string PermissionName
        {
            get { return mPermissionName; }
            set { mPermissionName = value; }
        }

        public string PermissionErrorString
        {
            get { return mPermissionErrorString; }
            set { mPermissionErrorString = value; }
        }

        protected int ScrollBarAreaWidth
        {
            get { return mScrollBarAreaWidth; }
            set { mScrollBarAreaWidth = value; }
        }

        protected bool Initializing
        {
            get { return mInitializing; }
        }

        public bool FillListWithEmptyItems
        {
            get { return mFillWithEmptyItems; }
            set { mFillWithEmptyItems = value; }
        }

        public BindingSource DataSource
        {
            get { return mDataSource; }
            set { mDataSource = value; }
        }

        public SelectionMode SelectionMode
        {
            get { return mSelectionMode; }
            set { mSelectionMode = value; }
        }

        public HPListBoxBorderStyle BorderStyle
        {
            get { return mBorderStyle; }
            set { mBorderStyle = value; }
        }

        [DefaultValue(false)]
        public bool ScrollAlwaysVisible
        {
            get { return mScrollAlwaysVisible; }
            set { mScrollAlwaysVisible = value; }
        }

        public virtual int FocusedIndex
        {
            get { return mFocusedIndex; }
        }
        #endregion

        #region ISupportInitialize Members

        /// <summary>
        /// Marks the control as initializing and holds layout until EndInit.
        /// </summary>
        public void BeginInit()
        {
            // Each call must be paired with EndInit, because SuspendLayout raises the control's
            // suspend count and only a matching ResumeLayout lowers it again.
            mInitializing = true;
            SuspendLayout();
        }

        /// <summary>
        /// Ends initialization and lays the control out.
        /// </summary>
        public void EndInit()
        {
            mInitializing = false;
            // Passing true makes ResumeLayout run any layout deferred while suspended, such as one
            // asked for by the LineHeight setter.
            ResumeLayout(true);
        }

        #endregion

        #region IScrollableControl Members

        /// <summary>
        /// Scrolls to the first child control with the given name or text.
        /// </summary>
        public System.Windows.Forms.Control ScrollToItem(ScrollableControlType type, string text)
        {
            // Hands the search to the shared ScrollableControlSearch helper, with this list box as
            // the control to search.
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

        #region Selection

        /// <summary>
        /// Index of the selected item, -1 when none is selected; setting it selects that item only.
        /// </summary>
        public int SelectedIndex
        {
            get
            {
                // Linear scan. With items selected as false, true, true, the getter returns 1, the
                // first match, even when several items are selected.
                for (int i = 0; i < Items.Count; i++)
                {
                    if (Items[i].Selected)
                    {
                        return i;
                    }
                }
                // An empty list, or one with no selected item, yields -1.
                return -1;
            }
            set
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    // Every item is rewritten, so a value of 2 in a four-item list selects item 2
                    // and clears items 0, 1 and 3. A value of -1, or any value at or past Count,
                    // clears them all.
                    Items[i].Selected = (i == value);
                }
            }
        }

        /// <summary>
        /// The selected item, null when none is selected; setting it selects that item only.
        /// </summary>
        public HPListItem SelectedItem
        {
            get
            {
                int index = SelectedIndex;
                // Scans once through SelectedIndex and then indexes into Items; the result is null
                // when that scan finds nothing.
                return (index < 0) ? null : Items[index];
            }
            set
            {
                // Null maps to -1 and clears every item. An item whose IndexOf result matches no
                // position also leaves every item deselected.
                SelectedIndex = (value == null) ? -1 : Items.IndexOf(value);
            }
        }

        #endregion

        /// <summary>
        /// Height of one item line; the items are laid out again when it changes.
        /// </summary>
        public int LineHeight
        {
            get { return mLineHeight; }
            set
            {
                mLineHeight = value;
                // Runs even when the value is unchanged. While BeginInit has layout suspended,
                // WinForms defers this layout until EndInit.
                PerformLayout();
            }
        }

        private int mLineHeight;
    }
}
