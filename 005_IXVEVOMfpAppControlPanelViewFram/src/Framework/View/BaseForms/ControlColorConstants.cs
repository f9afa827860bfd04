#region Using Directives

using System.Drawing;

#endregion Using Directives


namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Summary description for ColorConstants.
    /// </summary>
    public sealed class ControlColorConstants
    {
        #region Private members

	    /// <summary>
	    /// Used for whole class singleton type initialization.
	    /// </summary>
	    private static bool mTypeInitialized = false;

	    /// <summary>
	    /// grey scalebar colors
	    /// </summary>
	    private Color mGrey131;
	    /// <summary>
	    /// Color is a struct, so a field never assigned reads as Color.Empty.
	    /// </summary>
	    private Color mGrey230;

	    /// <summary>
	    /// scrollbar background color
	    /// </summary>
	    private Color mScrollBarBackgroundColor;

	    /// <summary>
	    /// default background color
	    /// </summary>
	    private Color mDefaultBackgroundColor;

        /// <summary>
        /// None of these fields has a setter. They change only through code in this class, and any
        /// field left unassigned reads as Color.Empty.
        /// </summary>
        private Color mRaisedHighlightColor;
        private Color mRaisedShadowColor;
        private Color mRaisedFillColor;
        private Color mDisabledTextColor;
        private Color mDownHighlightColor;
        private Color mDownShadowColor;
        private Color mDownFillColor;
        private Color mSelectedHighlightColor;
        private Color mSelectedShadowColor;
        private Color mSelectedFillColor;
        private Color mEnabledBorderColor;
        private Color mUnselectedFontColor;
        private Color mSelectedFontColor;
        private Color mBottomLineColor;


	    /// <summary>
	    /// public member for title bar color
	    /// </summary>
	    private Color mTitleBarColor;

	    /// <summary>
	    /// public member for color transparency.
	    /// </summary>
	    private Color mColorTransparency;
        #endregion

        #region Singleton
        /// <summary>
        /// Singleton instance
        /// </summary>
        public static ControlColorConstants Instance { get; }
        #endregion

        #region Properties

        /// <summary>
        /// public read accessor for grey scalebar colors
        /// </summary>
        public Color Grey131
	    {
		    get
		    {
			    // Color is a struct, so every getter hands out a copy. Callers cannot alter the
			    // shared value.
			    return mGrey131;
		    }
	    }
	    public Color Grey230
	    {
		    get
		    {
			    // Callers get a copy of the color, so changing it does not touch the shared value.
			    return this.mGrey230;
		    }
	    }

	    /// <summary>
	    /// public read interface for scrollbar background color.
	    /// </summary>
	    public Color ScrollBarBackgroundColor
	    {
		    get
		    {
			    return mScrollBarBackgroundColor;
		    }
	    }

	    /// <summary>
	    /// Read only interface for the default background color
	    /// </summary>
	    public Color DefaultBackgroundColor
	    {
		    get
		    {
			    return mDefaultBackgroundColor;
		    }
	    }

        /// <summary>
        /// Properties to retrieve colors of various elements, buttons and fonts in
        /// a OOB state.
        /// </summary>
        public Color RaisedHighlightColor
        {
            // This set is read-only like the rest of the class. Callers that need another shade
            // must build their own Color.
            get
            {
                return mRaisedHighlightColor;
            }
        }
        public Color RaisedShadowColor
        {
            get
            {
                return mRaisedShadowColor;
            }
        }
        public Color RaisedFillColor
        {
            get
            {
                return mRaisedFillColor;
            }
        }
        public Color DisabledTextColor
        {
            get
            {
                return mDisabledTextColor;
            }
        }
      
        /// <summary>
        /// Properties to retrieve colors of various elements, buttons and fonts when 
        /// the buttons are pressed.
        /// </summary>
        public Color DownHighlightColor
        {
            // These are read-only copies too. Pressed-state colors are looked up separately from
            // the raised ones.
            get
            {
                return mDownHighlightColor;
            }
        }
        public Color DownShadowColor
        {
            get
            {
                return mDownShadowColor;
            }
        }
        public Color DownFillColor
        {
            get
            {
                return mDownFillColor;
            }
        }

        /// <summary>
        /// Properties to retrieve colors of various elements, buttons, lists and fonts when 
        /// the buttons or lists are selected.
        /// </summary>
        public Color SelectedHighlightColor
        {
            // These are read-only copies. The selected-state colors apply to buttons and to lists.
            get
            {
                return mSelectedHighlightColor;
            }
        }
        public Color SelectedShadowColor
        {
            get
            {
                return mSelectedShadowColor;
            }
        }
        public Color SelectedFillColor
        {
            get
            {
                return mSelectedFillColor;
            }
        }
        public Color EnabledBorderColor
        {
            get
            {
                return mEnabledBorderColor;
            }
        }
        /// <summary>
        /// Properties to retrieve colors of various fonts.
        /// </summary>
        public Color UnselectedFontColor
        {
            // Font colors are exposed as copies like the others.
            get
            {
                return mUnselectedFontColor;
            }
        }
        public Color SelectedFontColor
        {
            get
            {
                return mSelectedFontColor;
            }
        }
        public Color BottomLineColor
        {
            get
            {
                return mBottomLineColor;
            }
        }
        /// <summary>
        /// Property to retrieve colors of title bar on forms that have title bars.
        /// </summary>
        public Color TitleBarColor
        {
            get
            {
                // This is a copy of the title bar color. Assigning to it changes nothing shared.
                return mTitleBarColor;
            }
        }

        /// <summary>
        /// Property to retrieve the color transparency.
        /// </summary>
        public Color ColorTransparency
        {
            get
            {
                // A copy is returned, so callers cannot change the transparency color for others.
                return mColorTransparency;
            }
        }

        #endregion
    }
}
