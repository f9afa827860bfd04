#region Using Directives

using System;
using System.Collections;
using System.Drawing;
using IXVEVO.Common.System.Components;

#endregion Using Directives

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// This is an opaque base forms for the PanelButtons in the Application View.
    /// This designer is not accesible to the user
    /// </summary>
    public class HPPanelButton : HPLocalButton
    {
        #region Private Members

        private const string mSmallIconFileNamePrefix = "Small";
        private const string mLargeIconFileNamePrefix = "Large";
        /// <summary>
        /// Large style is 95 x 64 pixels and small style is 95 x 32. The width is the same, so a
        /// style switch changes only the height.
        /// </summary>
        private int mLargeSettingsDefaultHeight = 64;
        private int mLargeSettingsDefaultWidth = 95;
        private int mSmallSettingsDefaultHeight = 32;
        private int mSmallSettingsDefaultWidth = 95;
        private int mLargeSettingsButtonSize = 64;
        private int mSmallSettingsButtonSize = 32;
        /// <summary>
        /// The title height (14) and the title text height (10) are shared by both styles.
        /// </summary>
        private int mSettingsTitleHeight = 14;
        private int mSettingsTitleTextHeight = 10;
        private int mLargeSettingsPromptTextHeight = 40;
        private int mSmallSettingsPromptTextHeight = 20;
        private int mLargeSettingsPromptTextTopSpacing = 3;
        private int mSmallSettingsPromptTextTopSpacing = 1;
        private System.Drawing.Color mSettingsPromptColor = System.Drawing.Color.White;
        private int mLargeSettingsBorderWidth = 3;
        private int mSmallSettingsBorderWidth = 2;
        private int mDefaultTriangleHeight = 5;
        /// <summary>
        /// Alpha is the first argument, so 255 makes this fill fully opaque.
        /// </summary>
        private System.Drawing.Color mDefaultButtonFillColor = System.Drawing.Color.FromArgb(255, 255, 253, 40);

        /// <summary>
        /// Constant colors used for the button
        /// </summary>
        private System.Drawing.Color mUpFillColor = System.Drawing.Color.FromArgb(112, 112, 112);
        /// <summary>
        /// Each triangle start equals the style's button size minus mDefaultTriangleHeight: 32 - 5
        /// = 27 and 64 - 5 = 59.
        /// </summary>
        private int mSmallSettingsDefaultTriangleStart = 27;
        private int mLargeSettingsDefaultTriangleStart = 59;

        /// <summary>
        /// Font used for the title text in the top of the button
        /// </summary>
        private Font mTitleFont = new Font(HPFontConstants.HP_PldText, 9.0F);
        /// <summary>
        /// Fixed position to display the button.
        /// </summary>
        private int mDisplayPage = -1;
        /// <summary>
        /// Starts at the enum's zero value, and the size fields start at 0. Defaults are applied
        /// only when the style changes, so assigning the starting style value applies nothing.
        /// </summary>
        private PanelButtonStyleType mPanelButtonStyle;
        private PanelButtonAlignmentType mPanelButtonAlignment;
        private System.Drawing.Size mButtonSize;
        private int mTitleHeight;
        private int mSpacingFromEdge;
        private int mSpacingFromTop;
        private int mSpacingFromBottom;
        private int mTitleTextHeight;
        private int mPromptTextHeight;
        private int mPromptTextTopLocation;
        private float mTitleFontSize;
        private int mBorderWidth;
        private System.Drawing.Image mContentionImage;
        private System.Drawing.Image mSecurityImage;
        private bool mCenterPrompt;
        private System.Collections.ArrayList mContentionStrings;
        #endregion Private Members
        #region Properties
        /// <summary>
        /// Fixed position to display the button.
        /// </summary>
        public int DisplayPage
        {
            get { return mDisplayPage; }
            set { mDisplayPage = value; }
        }
        public PanelButtonStyleType PanelButtonStyle
        {
            get { return mPanelButtonStyle; }
            set
            {
                // Defaults are reapplied only on a real change. Assigning the current style again
                // keeps any sizes set after the last switch.
                if (mPanelButtonStyle != value)
                {
                    // The field is stored before the switch, so overridden size setters that read
                    // PanelButtonStyle see the new style.
                    mPanelButtonStyle = value;
                    switch (mPanelButtonStyle)
                    {
                        // Large defaults: ButtonSize 95 x 64, SpacingFromTop 64 - 14 = 50,
                        // PromptTextTopLocation 3 + 3 = 6, DefaultTriangleStart 59.
                        case (PanelButtonStyleType.Large):
                            //when switching to large style, use 
                            //large defaults
                            ButtonSize = new System.Drawing.Size(
                                mLargeSettingsDefaultWidth,
                                mLargeSettingsDefaultHeight);
                            // TitleHeight must be set before SpacingFromTop, which is computed
                            // through the TitleHeight getter. An override of TitleHeight therefore
                            // changes the spacing too.
                            TitleHeight = mSettingsTitleHeight;
                            // SpacingFromBottom and TitleFontSize are set by neither style and
                            // keep whatever value they had.
                            SpacingFromEdge = 0;
                            SpacingFromTop = mLargeSettingsButtonSize -
                                TitleHeight;
                            TitleTextHeight = mSettingsTitleTextHeight;
                            PromptTextHeight = mLargeSettingsPromptTextHeight;
                            // BorderWidth must be set before PromptTextTopLocation, which adds the
                            // top spacing to it through the getter.
                            BorderWidth = mLargeSettingsBorderWidth;
                            PromptTextTopLocation =
                                BorderWidth + mLargeSettingsPromptTextTopSpacing;
                            DefaultTriangleStart = mLargeSettingsDefaultTriangleStart;
                            break;
                        // Small defaults: ButtonSize 95 x 32, SpacingFromTop 32 - 14 = 18,
                        // PromptTextTopLocation 2 + 1 = 3, DefaultTriangleStart 27.
                        case (PanelButtonStyleType.Small):
                            //when switching to small style, use 
                            //small defaults
                            ButtonSize = new System.Drawing.Size(
                                mSmallSettingsDefaultWidth,
                                mSmallSettingsDefaultHeight);
                            TitleHeight = mSettingsTitleHeight;
                            SpacingFromEdge = 0;
                            SpacingFromTop = mSmallSettingsButtonSize -
                                TitleHeight;
                            TitleTextHeight = mSettingsTitleTextHeight;
                            PromptTextHeight = mSmallSettingsPromptTextHeight;
                            BorderWidth = mSmallSettingsBorderWidth;
                            PromptTextTopLocation =
                                BorderWidth + mSmallSettingsPromptTextTopSpacing;
                            DefaultTriangleStart = mSmallSettingsDefaultTriangleStart;
                            break;
                        // Any other style value only records the style. All sizes stay as they
                        // were.
                        default:
                            break;
                    }
                }
            }
        }


        /// <summary>
        /// Default flag to indicate if the button is a default button
        /// </summary>
        private bool mIsDefault;

        /// <summary>
        /// Flag to hold the selected state of this button
        /// </summary>
        private bool mSelected;

        #region In design members


        /// <summary>
        /// Text to display in the title area of the button
        /// </summary>
        private string mTitle;

        /// <summary>
        /// Event for title changed
        /// </summary>
        public event EventHandler TitleChanged;

        /// <summary>
        /// Color used for the title text in the top of the button
        /// </summary>
        private System.Drawing.Color mTitleColor =
            System.Drawing.SystemColors.ControlText;

        /// <summary>
        /// Color used for the title background in the top of the button
        /// </summary>
        private System.Drawing.Color mTitleBackColor = System.Drawing.Color.White;

        /// <summary>
        /// Flag to indicate if the button is a default button
        /// </summary>
        public virtual bool IsDefault
        {
            get
            {
                return mIsDefault;
            }
            set
            {
                // Storing the flag raises no event and does not repaint.
                mIsDefault = value;
            }
        }

        /// <summary>
        /// Flag to determine if this button is currently selected
        /// </summary>
        public virtual bool Selected
        {
            get { return this.mSelected; }
            // Storing the flag raises no event and does not repaint.
            set { this.mSelected = value; }
        }

        /// <summary>
        /// Text to display in the title area of the button
        /// </summary>
        public virtual string Title
        {
            get { return this.mTitle; }
            set
            {
                // Strings compare by value. Assigning an equal string raises nothing, while a
                // change to or from null does raise TitleChanged.
                if (this.mTitle != value)
                {
                    this.mTitle = value;

                    if (this.TitleChanged != null)
                    {
                        // Handlers run on the setter's thread, after the new title is stored.
                        this.TitleChanged(this, new EventArgs());
                    }
                }
            }
        }

        /// <summary>
        /// Color used for the title text in the top of the button
        /// </summary>
        public System.Drawing.Color TitleColor
        {
            get
            {
                return mTitleColor;
            }
            set
            {
                mTitleColor = value;
            }
        }

        /// <summary>
        /// Color used for the title background in the top of the button
        /// </summary>
        public System.Drawing.Color TitleBackColor
        {
            get
            {
                return mTitleBackColor;
            }
            set
            {
                mTitleBackColor = value;
            }
        }

        /// <summary>
        /// Font used for the title text in the top of the button
        /// </summary>
        public Font TitleFont
        {
            get { return this.mTitleFont; }
            // The font is stored by reference. The caller's instance is used as given.
            set { this.mTitleFont = value; }
        }

        /// <summary>
        /// Flag to determine with left or right border
        /// </summary>
        public PanelButtonAlignmentType PanelButtonAlignment
        {
            get { return mPanelButtonAlignment; }
            set { mPanelButtonAlignment = value; }
        }

        #endregion In design members
        #region Protected Members
        /// <summary>
        /// Button size in pixels depending on style.
        /// </summary>
        protected virtual System.Drawing.Size ButtonSize
        {
            // The style setter goes through these virtual properties, so derived buttons can
            // intercept or adjust every style default.
            get { return mButtonSize; }
            set { mButtonSize = value; }
        }

        /// <summary>
        /// Height in pixels depending on style.
        /// </summary>
        protected virtual int TitleHeight
        {
            get { return mTitleHeight; }
            set { mTitleHeight = value; }
        }

        /// <summary>
        /// Size in pixels depending on style.
        /// </summary>
        protected virtual int SpacingFromEdge
        {
            get { return mSpacingFromEdge; }
            set { mSpacingFromEdge = value; }
        }

        /// <summary>
        /// Size in pixels depending on style.
        /// </summary>
        protected virtual int SpacingFromTop
        {
            get { return mSpacingFromTop; }
            set { mSpacingFromTop = value; }
        }

        /// <summary>
        ///  Size in pixels depending on style.
        /// </summary>
        protected virtual int SpacingFromBottom
        {
            get { return mSpacingFromBottom; }
            set { mSpacingFromBottom = value; }
        }

        /// <summary>
        /// Height in pixels depending on style.
        /// </summary>
        protected virtual int TitleTextHeight
        {
            get { return mTitleTextHeight; }
            set { mTitleTextHeight = value; }
        }

        /// <summary>
        /// Height in pixels depending on style.
        /// </summary>
        protected virtual int PromptTextHeight
        {
            get { return mPromptTextHeight; }
            set { mPromptTextHeight = value; }
        }

        /// <summary>
        /// Location in pixels depending on style.
        /// </summary>
        protected virtual int PromptTextTopLocation
        {
            get { return mPromptTextTopLocation; }
            set { mPromptTextTopLocation = value; }
        }

        /// <summary>
        /// Prompt text point size depending on style.
        /// </summary>
        protected virtual float TitleFontSize
        {
            get { return mTitleFontSize; }
            set { mTitleFontSize = value; }
        }

        /// <summary>
        /// Border in pixels depending on style.
        /// </summary>
        protected virtual int BorderWidth
        {
            get { return mBorderWidth; }
            set { mBorderWidth = value; }
        }

        /// <summary>
        /// Image to display when there is a print contention for this application.
        /// </summary>
        public System.Drawing.Image ContentionImage
        {
            get { return mContentionImage; }
            // The image is stored by reference. The button does not copy it.
            set { mContentionImage = value; }
        }

        /// <summary>
        /// Image to display for settings apps when touch security feature is used.
        /// </summary>
        public System.Drawing.Image SecurityImage
        {
            get { return mSecurityImage; }
            set { mSecurityImage = value; }
        }

        /// <summary>
        /// Indicator of how to display prompt on multiple lines.
        /// </summary>
        protected virtual bool CenterPrompt
        {
            get { return mCenterPrompt; }
            set { mCenterPrompt = value; }
        }
        #endregion

        /// <summary>
        /// Color used as the fill (up) for the button
        /// </summary>
        public override System.Drawing.Color UpFillColor
        {
            get
            {
                return mUpFillColor;
            }
            set
            {
                mUpFillColor = value;
            }
        }

        /// <summary>
        /// Strings describing the contention shown on the button
        /// </summary>
        public System.Collections.ArrayList ContentionStrings
        {
            get { return mContentionStrings; }
            // The list is stored by reference. Changes the caller makes to it later show here.
            set { mContentionStrings = value; }
        }

        /// <summary>
        /// Settings button specific data managed here.
        /// </summary>
        public IXVEVO.Mfp.App.Framework.ISettingsButtonData SettingsButtonData
        {
            get;
            // The setter is private: other classes can read the data but cannot replace it.
            private set;
        }
        #endregion Properties

        /// <summary>
        /// Horizontal position where the button's corner triangle starts.
        /// </summary>
        public int DefaultTriangleStart { get; set; }
    }
}
