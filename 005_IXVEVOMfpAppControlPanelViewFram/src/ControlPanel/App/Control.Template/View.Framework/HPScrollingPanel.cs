namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    #region Imports Directives
    using System.Windows.Forms;
    using System.Drawing;
    using System.Security.Permissions;
    using IXVEVO.Mfp.App.Framework;
    using IXVEVO.Mfp.App.ControlPanel.Framework;
    using System.Security;
    using System.Diagnostics.CodeAnalysis;
    #endregion Imports Directives


    /// <summary>
    /// This custom control provides a generic vertical scrolling panel.
    /// 
    /// font requirements for scroll panel
    /// 1. the largest item or the font rect of the item is bigger than the client rect, 
    /// the font may exceed area set aside for it in the scroll panel, overlapping next line/item.  
    /// Currently it appears that the user can scroll to the overlapped portion, but is not sure
    /// 
    /// 2. When scrolling (by right or left arrow), since pixel shifts aren't possible in firmware,
    /// the presence of bold fonts and italic xf fonts can create a wrinkle in the otherwise
    /// smooth transition when scrolling (somewhat mildly noticeable except in the unusual case
    /// where a single item is taller than a page).  Behavior becomes deterministic once 
    /// the font is known after language selection is done.  
    /// Could be improved by using italic1 instead of italicXf
    /// and using italic1 widths - but unsure of localization impact
    /// 
    /// 3. minimal improvement possible when scrolling
    /// 
    /// 4. XCar/Skyline algorithm
    /// Due to FMI issue, cannot have dynamic font sizing. No scrollbar for skyline
    /// 
    /// For skyline, eventually dynamic resizing will be necessary, but until FMI fixed, not.
    /// 
    /// For G2P1, can have large font as long as can still fit with roll
    /// 
    /// for 2.4 scroll bar, indeterminate font sizes, minimal possible amount of of
    /// problem alleviation possible
    /// 
    /// no authoritative info available yet as to what the range of resizings on 16 point fonts is.
    /// </summary>
    public class HPScrollingPanel : HPControl, IScrollableControl
    {
        #region State
        
        #region Fields

        /// <summary>
        /// ScrollLargeChange, ScrollSmallChange and ScrollValue all read and write through this
        /// field, so each of them throws NullReferenceException until a scroll bar is assigned.
        /// </summary>
        private HPScrollBarBase mScrollBar;
        private HPControl       mBottomMarginPanel;
        private HPControl       mScrollingPanel;

        private int  mBottomMargin;
        private int  mStretchTop;
        private int  mStretchBottom;
        private bool mSuppressScrollBar;

        /// <summary>
        /// Picks the x offset of the inner panel in ScrollingPanelLocation.
        /// </summary>
        private bool mScrollbarIsShowing;

        protected int mScrollbarMargin;  // distance between panel's border and the inset border
        protected int mSpacingFromEdge;  // distance bw panel border and scrollbar

        /// <summary>
        /// The same value backs both the public read-only UsefulWidth and the protected, writable
        /// PanelUsefulWidth.
        /// </summary>
        private int  mUsefulWidth;
        
        #endregion Fields

        /// <summary>
        /// The Auto Adjust Large Change value should be enabled in the specific scrollbar class that we use (Text/Graphical).  
        /// </summary>
        public bool AutoAdjustLargeChange { get; set; }

        /// <summary>
        /// Provides the IXVEVO ScrollBar Large Change attribute
        /// </summary>
        public int ScrollLargeChange
        {
            // Direct pass-through, so the range rules are those of HPScrollBarBase.
            get { return this.mScrollBar.LargeChange; }
            set { this.mScrollBar.LargeChange = value; }
        }

        /// <summary>
        /// Contains the IXVEVO ScrollBar value attribute
        /// </summary>
        public int ScrollValue
        {
            get { return this.mScrollBar.Value; }
            set { this.mScrollBar.Value = value; }
        }

        /// <summary>
        /// Bottom margin
        /// </summary>
        public int BottomMargin
        {
            get { return this.mBottomMargin; }
            set { this.mBottomMargin = value; }
        }

        /// <summary>
        /// Provides the pixels up from the top of the control that are expanded by default.  
        /// For adding more space around the button.
        /// </summary>
        public int StretchTop
        {
            get { return this.mStretchTop; }
            set { this.mStretchTop = value; }
        }

        /// <summary>
        /// Provides the pixels down from the bottom of the control that are expanded by default.
        /// For adding more space around the button.
        /// </summary>
        public int StretchBottom
        {
            get { return this.mStretchBottom; }
            set { this.mStretchBottom = value; }
        }


        /// <summary>
        /// Suppresses the scroll bar from being displayed.  Defaults to false.
        /// </summary>
        public bool SuppressScrollBar
        {
            get { return this.mSuppressScrollBar; }
            set { this.mSuppressScrollBar = value; }
        }

        /// <summary>
        /// Contains the IXVEVO ScrollBar value attribute
        /// Provides when an up/down key is pressed, the increment of up/down scroll 
        /// (multiple clicks counted [works like stepsize]) 
        /// </summary>
        public int ScrollSmallChange
        {
            get { return this.mScrollBar.SmallChange; }
            set { this.mScrollBar.SmallChange = value; }
        }

        public bool ScrollBarIsShowing 
        { 
            get
            { 
                return this.mScrollbarIsShowing;
            }
        }

        /// <summary>
        /// Gets the useful width of the panel.
        /// </summary>
        public int UsefulWidth
        { get { return this.mUsefulWidth; } } 

        /// <summary>
        /// overriding BackColor so it can dispatch to the background panel
        /// Set the scrolling panel back color to it's parents
        /// (because of this all over the app)
        /// </summary>
        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;

                {
                    // The inner panel takes the same color so that gaps between children match the
                    // outer panel. Setting BackColor before mScrollingPanel exists throws.
                    this.mScrollingPanel.BackColor = value;
                }
            }
        }

        [SuppressMessageAttribute( "Microsoft.Performance", "CA1802:UseLiteralsWhereAppropriate" )]
        protected static int ScrollBarWidth
        {
            get
            {
                // Each read builds a new HPControl only to read its default Width. The value
                // follows HPControl's default size, not the width of mScrollBar.
                HPControl SomeChildControl = new HPControl();
                return SomeChildControl.Width;
            }
        }

        /// <summary>
        /// Need to do this, as there are two possibilities depending on 
        /// whether or not the scroll bar is showing
        /// </summary>
        protected int PanelUsefulWidth
        {
            get { return this.mUsefulWidth; }
            set { this.mUsefulWidth = value; }
        }

        /// <summary>
        /// For the default (graphical) scroll bar, this doesn't really
        /// need to be recalculated every time the scrolling panel
        /// size changes as it appears to only depend on the widths
        /// Values of 160 and above come out to 134
        /// I don't want the scrollbar to take up too much room, but not too little
        /// I'd still like to center the text in this area, maybe shift it a bit left when the
        /// scrollbar is showing, but not much
        /// </summary>
        protected Size ScrollingPanelSize
        {
            get
            {
                // Keeps the panel's height and replaces only the width. For example, a 160x200
                // panel with a useful width of 134 gives 134x200.
                Size UsefulSize = this.Size;
                UsefulSize.Width = this.PanelUsefulWidth;
                return UsefulSize;
            }
        }

        protected Point ScrollingPanelLocation
        {
            get
            {
                // x is the scroll bar width while the bar shows, otherwise mScrollbarMargin. y is
                // always 0.
                return new Point( this.mScrollbarIsShowing ? ScrollBarWidth : this.mScrollbarMargin, 0 );
            }
        }

        /// <summary>
        /// This panel is used to simulate margin below scrolling elements, but allow them
        /// to touch the parent panel.  It marks the space that should not be scrolled to, and 
        /// that the scroll bar knows about as unreachable.
        /// It's currently made up of a panel that floats inside the parent, flush left, but
        /// below the bottom-most edge of the panel's client area.  The panel is made off-screen
        /// as large as the margin, the object/elements of the control parent are scrolled onto
        /// it.  A non-white background might simulate background of margin, when the bottom-most  
        /// element of a scrolling panel is visible within a region that we want simulated as 
        /// background margin. 
        /// </summary>
        protected HPControl BottomMarginPanel
        {
            get { return this.mBottomMarginPanel; }
            set { this.mBottomMarginPanel = value; }
        }

        /// <summary>
        /// We want to lock this down more, so that it can use one of two
        /// subclasses, those of text or graphical scroll bars (string or number)
        /// </summary>
        protected HPScrollBarBase ScrollBar
        {
            get { return this.mScrollBar; }
            set { this.mScrollBar = value; }
        }

        public Control.ControlCollection ScrollableControls 
        {
            get 
            {
                // Children added here go into the inner panel and so scroll. Controls added to
                // this panel's own Controls would not scroll.
                return this.mScrollingPanel.Controls;
            }
        }
        #endregion State

        #region IScrollableControl Members

        /// <summary>
        /// Scrolls to the first child control with the given name or text.
        /// </summary>
        public System.Windows.Forms.Control ScrollToItem(ScrollableControlType type, string text)
        {
            // Both members of IScrollableControl hand the search to ScrollableControlSearch with
            // this panel as the root.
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
}
