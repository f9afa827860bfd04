using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Windows.Forms;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Tabbed multi-page container
    /// </summary>
    /// <internal_spec>
    /// Do not add static Image objects that instantiate based on lazy-eval, unless the
    /// Language is taken out of the StaticImageManager.EvaluateStatics() method.
    /// </internal_spec>
    public partial class HPTabControl: HPControl, IScrollableControl
    {
        #region Local Variables

        /// <summary>
        /// Chosen color for the tab buttons
        /// </summary>
        private Color mTabColor;

        /// <summary>
        /// Chosen color for the shadow on the tab buttons
        /// </summary>
        private Color mTabShadowColor;
        /// <summary>
        /// private member variable of Pages
        /// </summary>
        BindingList<HPControl> mPages;

        /// <summary>
        /// Event fires when the HPTabControl receives a Selected Index changed (via arrows or clicks).
        /// </summary>
        public event EventHandler SelectedIndexChanged = delegate { };

        /// <summary>
        /// Private member variable of TabSize, used to allow TabSize to default to SizeLarge
        /// unless the user modifies it.
        /// </summary>
        private TabSizeType mTabSize = TabSizeType.SizeLarge;

        /// <summary>
        /// private member variable of TabWidth
        /// </summary>
        private int mTabWidth = 75;

        /// <summary>
        /// Private member variable for SelectedIndex property
        /// </summary>
        private int mSelectedIndex = 0;

        /// <summary>
        /// Private member variable for FocusIndex property. This is the index of the tab that should receive focus when a Down arrow
        /// is pressed. We keep track of this independently of SelectedIndex because sometimes the SelectedIndex changes without the
        /// Focus changing (touching the tab that is currently with focus). Conversly changing the focusIndex without changing the
        /// SelectedIndex would then shift the highlight to the selected index when the focus leaves the index panel.
        /// </summary>
        private int mFocusIndex = 0;

        /// <summary>
        /// Private member variable for RightSideTabs property
        /// </summary>
        bool mRightSideTabs = false;

       #endregion

       #region Public Properties
        /// <summary>
        /// Page collection property
        /// </summary>
        public BindingList<HPControl> Pages
        {
            // Read-only reference: pages are added and removed on the list itself.
            get { return mPages; }
        }

        /// <summary>
        /// Choose the tab size
        /// </summary>
        public TabSizeType TabSize
        {
            get { return mTabSize; }
            set
            {
                mTabSize = value;
                // OnSizeChanged is called directly so size-dependent handling runs for the new tab
                // size, even though Size itself did not change.
                OnSizeChanged(new EventArgs());
                Invalidate(); // Cannot use instant invalidation in C# ....
            }
        }

        /// <summary>
        /// Index of the selected tab.
        /// </summary>
        public int SelectedIndex
        {
            get
            {
                return mSelectedIndex;
            }
            set
            {
                // The index is stored and SelectedIndexChanged raised before the range check, so
                // an out-of-range index is kept and announced as well. Only an in-range, non-null
                // page gets HPSelect.
                mSelectedIndex = value;

                SelectedIndexChanged(this, new EventArgs());

                if ((value >= 0) && (value < Pages.Count))
                {
                    if (Pages[mSelectedIndex] != null)
                        Pages[mSelectedIndex].HPSelect();
                }

                // OnSelectedIndexChanged only invalidates; the two calls below paint at once.
                OnSelectedIndexChanged(this, new EventArgs());

                // Paints immediately with fresh Graphics objects, each disposed by using, instead
                // of waiting for the next paint message; OnPaint runs before OnPaintBackground
                // here. The rectangle is one pixel short of the width and height.
                using (Graphics paintGraphics = CreateGraphics())
                    OnPaint(new PaintEventArgs(paintGraphics, new Rectangle(0, 0, Width - 1, Height - 1)));
                using (Graphics backgroundGraphics = CreateGraphics())
                    OnPaintBackground(new PaintEventArgs(backgroundGraphics, new Rectangle(0, 0, Width - 1, Height - 1)));
            }
        }

        /// <summary>
        /// What tab is currently hilighted
        /// </summary>
        private int FocusIndex
        {
            get
            {
                return mFocusIndex;
            }
            set
            {
                // No range check and no event, only an immediate repaint as for SelectedIndex.
                mFocusIndex = value;
                using (Graphics paintGraphics = CreateGraphics())
                    OnPaint(new PaintEventArgs(paintGraphics, new Rectangle(0, 0, Width - 1, Height - 1)));
                using (Graphics backgroundGraphics = CreateGraphics())
                    OnPaintBackground(new PaintEventArgs(backgroundGraphics, new Rectangle(0, 0, Width - 1, Height - 1)));
            }
        }

        /// <summary>
        /// Determines which side the tabs show up on
        /// </summary>
        public bool RightSideTabs
        {
            get { return mRightSideTabs; }
            // Stored only; no repaint.
            set { mRightSideTabs = value; }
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

        /// <summary>
        /// The selected tab changed: the tab strip is drawn again for it.
        /// </summary>
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            Invalidate();
        }
    }
}
