#region Using Directives

using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.App.ControlPanel.View.Framework.Keyboard;

#endregion Using Directives


namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    #region Underlying Base Class
    /// <summary>
    /// The HPListItemGraphic class is used to display a stylized list item that acts like
    ///  a button with an image, text and shadow. The user can select the list and access the selected
    ///  data item.
    /// </summary>
    /// <remarks>
    /// Create a standalone list graphic for use on a full (maximum) sized control panel
    /// display.<p>
    /// <i>Standard operations from
    /// <see cref="System.Windows.Forms.Control">Control</see> class are supported.</i></p>
    /// @since 9.4
    /// @status future, supported
    /// @design member<p>Button pressed update</p>
    /// @design member<p>Set dynamic list item height</p>
    /// @design member<p>Set list item border</p>
    /// </remarks>
    public class HPListItemGraphic : HPControl, IContainControlHelper
    {
        #region Private members

        /// <summary>
        /// One-pixel line at the bottom of each item.
        /// </summary>
        private const int sBottomLineWidth = 1;
        /// <summary>
        /// The border widths and colors are static and shared by all items. Until type
        /// initialization assigns them they read as 0 and Color.Empty.
        /// </summary>
        private static int sHighlightBorderWidth;
        private static int sShadowBorderWidth;

        ///Colors used in the Graphic List
        private static Color sRaisedHighlightColor;
        private static Color sRaisedShadowColor;
        private static Color sRaisedFillColor;
        private static Color sDownHighlightColor;
        private static Color sDownShadowColor;
        private static Color sDownFillColor;
        private static Color sSelectedHighlightColor;
        private static Color sSelectedShadowColor;
        private static Color sSelectedFillColor;
        private static Color sUnselectedFontColor;
        private static Color sSelectedFontColor;
        private static Color sDisabledFontColor;
        private static Color sBottomLineColor;
        /// <summary>
        /// This is per instance, despite being set beside the statics. The default item height is
        /// 30 pixels.
        /// </summary>
        internal int sDefaultItemHeight = 30;
        private bool mAllowDeselect;
        private bool mUpdatingData;
        private bool mOverrideContentionMode;

        // Used for whole class singleton type initialization
        private static volatile bool mTypeInitialized = false;
        // Used by each instance for thread safe type initialization.
        private static object mLock = new object();


        #endregion

        #region Designer Members

        /// <summary>
        /// Reference to the data store
        /// </summary>
        private HPListItem mData;

        /// <summary>
        /// Flag to indicate if this control should draw a focus indicator
        /// </summary>
        private bool mDrawFocused;

        /// <summary>
        /// flag to indicate if this control's mouse is down
        /// </summary>
        private bool mMouseDown;

        /// <summary>
        /// Indicator of whether the list item is selected.
        /// </summary>
        /// <remarks>
        /// Use the <code>SelectedIndex</code> property of
        /// <see cref="HPListBaseGeneric{T}"/> for selecting an item.
        /// </remarks>
        private bool mSelected;

        /// <summary>
        /// indicator of whether the item is selectable
        /// </summary>
        private bool mSelectable = false;

        /// <summary>
        ///  Determines where ellipsis trimming will occur if the text scrolled is too long to fit 
        /// </summary>
        private TrimmingAlignment mEllipsisTrimmingAlignment = TrimmingAlignment.End;

        /// <summary>
        /// The value stored in the list item
        /// </summary>
        private object mValue;

        /// <summary>
        /// holder for text so it can be trimmed as necessary
        /// </summary>
        private string mTextString;

        /// <summary>
        /// private members for the color properties, control changes based on display state
        /// </summary>
        private Color mHighlightColor;
        private Color mShadowColor;

        /// <summary>
        /// private member for enabled image
        /// </summary>
        private Image mImage;

        /// <summary>
        /// private member for dimmed image
        /// </summary>
        private Image mDisabledImage;

        /// <summary>
        /// private member for Security image
        /// </summary>
        private Image mSecurityImage;

        /// <summary>
        /// private member for Security Disabled image
        /// </summary>
        private Image mSecurityDisabledImage;

        /// <summary>
        /// Contention image used when enabled.
        /// </summary>
        private Image mContentionImage;

        /// <summary>
        /// Contention image used when disabled.
        /// </summary>
        private Image mContentionDisabledImage;

        /// <summary>
        /// Backing field for <see cref="UserDefinedContentionMessage"/>.
        /// </summary>
        private string m_UserDefinedContentionMessage;

        /// <summary>
        /// Backing field for <see cref="ViewOffset"/>.
        /// </summary>
        private int mViewOffset;

        /// <summary>
        /// Backing field for <see cref="TextSpacingFromEdge"/>.
        /// </summary>
        private int mTextSpacingFromEdge = 2;

        /// <summary>
        /// This is the border style for this item
        /// </summary>
        private HPListBoxBorderStyle mBorderStyle;

        #endregion

        #region Properties

        /// <summary>
        /// Indicates that the user name should be blanked when ResetSecurity is implmented
        /// </summary>
        [DefaultValue(false)]
        protected virtual bool ClearNameOnReset { get; private set; }

        /// <summary>
        /// reference to the data store
        /// </summary>
        public virtual HPListItem Data
        {
            get { return mData; }
            // ParentFocused, Value and Context all dereference this. While it is null, reading
            // them throws NullReferenceException.
            set { mData = value; }
        }

        /// <summary>
        /// Event for changed focus
        /// </summary>
        public event EventHandler<HPEventArgs> FocusChanged;

        /// <summary>
        /// Flag to indicate if this control should draw a focus indicator
        /// </summary>
        public bool DrawFocused
        {
            get { return mDrawFocused; }
            set
            {
                // FocusChanged is raised only on a real change. The args carry this control and
                // the new state.
                if (mDrawFocused != value)
                {
                    mDrawFocused = value;

                    if (FocusChanged != null)
                    {
                        HPEventArgs args = new HPEventArgs();
                        args.Control = this;
                        args.IsFocused = mDrawFocused;

                        FocusChanged(this, args);
                    }
                }
            }
        }

        /// <summary>
        /// Read only flag to indicate if parent control has focus
        /// </summary>
        public bool ParentFocused
        {
            // Needs Data and Data.ListBox to be non-null.
            get { return mData.ListBox.Focused; }
        }
        /// <summary>
        /// internal flag to indicate if this control's mouse is down, used when the button state is
        /// modified, since the control properties are not implemented for that
        /// </summary>
        internal bool MouseIsDown
        {
            get { return mMouseDown; }
        }

        /// <summary>
        /// Used to force a selected item to the 'item selected' state.
        /// </summary>
        public virtual bool Selected
        {
            // While the mouse is down the item reports unselected even if mSelected is true.
            // FontColor follows the same rule.
            get { return MouseIsDown ? false : mSelected; }
            set
            {
                // The value is stored and a repaint is queued on every assignment, even an
                // unchanged one. No event is raised.
                mSelected = value;
                Invalidate();
            }
        }

        /// <summary>
        /// indicates if this item can be selected
        /// </summary>
        protected virtual bool Selectable
        {
            get { return mSelectable; }
            set { mSelectable = value; }
        }

        /// <summary>
        /// Determines where ellipsis trimming will occur if the text scrolled is too long to fit
        /// </summary>
        public TrimmingAlignment EllipsisTrimmingAlignment
        {
            set { mEllipsisTrimmingAlignment = value; }
            get { return mEllipsisTrimmingAlignment; }
        }

        /// <summary>
        /// Determines whether re-selecting a selected item lets it be deselected.
        /// </summary>
        /// <remarks>By default, an item selected by using the mouse can be deselected by
        /// clicking it again with the mouse.</remarks>
        public virtual bool AllowDeselect
        {
            set { mAllowDeselect = value; }
            get { return mAllowDeselect; }
        }

        /// <summary>
        /// interface to set and get the stored value of this item
        /// </summary>
        public virtual object Value
        {
            // This reads and writes the data item's value, not a field of this control, and needs
            // Data to be set.
            get { return mData.Value; }
            set { mData.Value = value; }
        }

        /// <summary>
        /// The text displayed in the list item
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        /// <summary>
        /// Default color used for the main color
        /// </summary>
        public Color HighlightColor
        {
            set { this.mHighlightColor = value; }
            get { return this.mHighlightColor; }
        }

        /// <summary>
        /// Default color used for the shadow color
        /// </summary>
        public Color ShadowColor
        {
            set { this.mShadowColor = value; }
            get { return this.mShadowColor; }
        }
        /// <summary>
        /// Image enabled
        /// </summary>
        public virtual Image Image
        {
            get { return mImage; }
            set { mImage = value; }
        }

        /// <summary>
        /// Image to be displayed when this item is disabled
        /// </summary>
        public virtual Image DisabledImage
        {
            get { return mDisabledImage; }
            set { mDisabledImage = value; }
        }

        /// <summary>
        /// private member for Security image
        /// </summary>
        public virtual Image SecurityImage
        {
            get { return mSecurityImage; }
            set { mSecurityImage = value; }
        }

        /// <summary>
        /// private member for Security Disabled image
        /// </summary>
        public virtual Image SecurityDisabledImage
        {
            get { return mSecurityDisabledImage; }
            set { mSecurityDisabledImage = value; }
        }

        /// <summary>
        /// Contention image used when enabled.
        /// </summary>
        public virtual Image ContentionImage
        {
            get { return mContentionImage; }
            set { mContentionImage = value; }
        }

        /// <summary>
        /// Contention image used when disabled.
        /// </summary>
        public virtual Image ContentionDisabledImage
        {
            get { return mContentionDisabledImage; }
            set { mContentionDisabledImage = value; }
        }

        /// <summary>
        /// User defined message to display at the center of the application button
        /// when there is a print contention for this application.
        /// </summary>
        [DefaultValue(null)]
        public string UserDefinedContentionMessage
        {
            get { return m_UserDefinedContentionMessage; }
            set { m_UserDefinedContentionMessage = value; }
        }

        /// <summary>
        /// Amount in pixels to start drawing the image from
        /// </summary>
        public virtual int ViewOffset
        {
            get { return mViewOffset; }
            set { mViewOffset = value; }
        }

        /// <summary>
        /// Amount in pixels from edge of control for the start of the text string
        /// </summary>
        /// <remarks>Default value is 2.</remarks>
        public virtual int TextSpacingFromEdge
        {
            get { return mTextSpacingFromEdge; }
            set { mTextSpacingFromEdge = value; }
        }

        /// <summary>
        /// Font color is a function of "selected" so just read it
        /// </summary>
        public Color FontColor
        {
            get
            {
                // Because Selected reads false while the mouse is down, a pressed selected item
                // uses the unselected font color.
                return this.Selected ? sSelectedFontColor : sUnselectedFontColor;
            }
        }

        /// <summary>
        /// Property to hold the <see cref="HPListBoxBorderStyle"/>
        /// </summary>
        public virtual HPListBoxBorderStyle BorderStyle
        {
            set { mBorderStyle = value; }
            get { return mBorderStyle; }
        }

        #endregion

        #region TouchEventListener support

        /// <summary>
        /// Method that handles a touch of this list item: it raises the item's click.
        /// </summary>
        public virtual TouchEventMethod GetMethodReference(TouchEventOwner aOwner)
        {
            // The touch owner is ignored. The touch's MouseEventArgs goes to OnClick as its
            // EventArgs.
            return delegate(TouchEventOwner owner, MouseEventArgs e) { OnClick(e); };
        }

        #endregion

        /// <summary>
        /// List box the shown item belongs to: its settings (AllowDeselect, ...) apply to the item.
        /// </summary>
        protected HPListBox Context
        {
            // Needs Data to be set. Throws NullReferenceException otherwise.
            get { return mData.ListBox; }
        }
    }
    #endregion

    #region Extended Class

    /// <summary>
    /// The HPListItemGraphic class is used to display a stylized list item that acts like
    ///  a button with an image, text and shadow. The user can toggle the selected state of the list item.
    /// </summary>
    /// <remarks>
    /// Create a standalone list graphic for use on a full (maximum) sized control panel
    /// list display. This extension allows the addition of a checkbox to each list item<p>
    /// <i>Standard operations from
    /// <see cref="System.Windows.Forms.Control">Control</see> class are supported.</i></p>
    /// @since 10.0
    /// @status supported
    /// @design member<p>Button pressed update</p>
    /// @design member<p>Set dynamic list item height</p>
    /// @design member<p>Set list item border</p>
    /// </remarks>
    public class HPCheckBoxListItemGraphic : HPListItemGraphic
    {
        #region Private Members

        /// <summary>
        /// Checkbox user control for selecting the item. Right justified on the list item.
        /// </summary>
        private HPListItemCheckBox mCheckBox;
        /// <summary>
        /// Static, so the value is shared by all checkbox items.
        /// </summary>
        private static Color sTextFontColor;

        // Used for whole class singleton type initialization
        private static volatile bool mTypeInitialized = false;
        // Used by each instance for thread safe type initialization.
        private static object mLock = new object();
        /// <summary>
        /// Starts at 0 until a derived class sets it.
        /// </summary>
        private int mCheckBoxStartingLocation;

        #endregion

        /// <summary>
        /// Indicates starting location of CheckBox location.
        /// </summary>
        protected int CheckBoxStartingLocation
        {
            get { return mCheckBoxStartingLocation; }
            set { mCheckBoxStartingLocation = value; }
        }
    }
    #endregion

}
