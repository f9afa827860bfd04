#region Using Directives

using System.Drawing;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using IXVEVO.Mfp.App.ControlPanel.Framework;
using IXVEVO.Mfp.App.Framework;

#endregion Using Directives


namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    #region Underlying Class

    /// <summary>
    /// This class is the base class for dialogs.
    /// It inherits from <see cref="BaseForming.HPForm">HPForm</see>.It supports all inherited methods and properties as
    /// well as dialog specific ones.
    /// </summary>
    /// <remarks>
    /// <p>
    /// The HPDialog class should be extended whenever dialog forms are being constructed.
    /// To create a dialog with the control panel form designer select New/Dialog in the
    /// Projects Wizard pane. For the dropped class, this is a dialog base class where
    /// the end developer can extend for an existing dialog.
    /// </p>
    ///
    /// <p>
    /// A dialog class may contain many <i>data driven</i> controls with inherit
    /// functionality of the control listed and the functionality added by the class
    /// HPDialog.<br>
    /// <p>
    /// The data-driven components are:
    /// </p>
    ///<li> <see cref="BaseForming.HPDataDrivenLabel "/>
    ///<p>
    /// <li> <see cref="BaseForming.HPDataDrivenButton"/> </li>
    /// <li> <see cref="BaseForming.HPDataDrivenCheckBox"/> </li>
    /// <li> <see cref="BaseForming.HPDataDrivenSelector"/> </li>
    /// <li> <see cref="BaseForming.HPDataDrivenDropList"/> </li>
    /// <li> <see cref="BaseForming.HPDataDrivenList"/> </li>
    /// <li> <see cref="BaseForming.HPDataDrivenSelectableList"/> </li>
    /// <li> <see cref="BaseForming.HPDataDrivenTextBox"/> </li>
    /// <li> <see cref="BaseForming.HPDataDrivenNumericTextBox"/> </li>
    /// <li> <see cref="BaseForming.HPDataDrivenGraphicRepresentation"/> </li>
    ///</p>
    ///<p>
    /// Sometimes though if you dragged it out, the last letter is changed, such as Dialog becomes Dialogs.
    /// </p>
    /// </remarks>
    /// @since 1.0
    /// @status future verb stub, supported
    /// @design question Should the Background and Font colors of a form change when you minimize a form?
    /// @design question What is the layout for the title bar?
    /// @design question Can the system ids for data calls be entered in the designer?
    /// @design question What about pluralization in the designer?

    public class HPDialog : HPForm, IHPDialog
    {
        #region Private Members

        /// <summary>
        /// Each dialog copies these defaults from HPDialogConstants when it is created, so changing
        /// a property later affects only this instance.
        /// </summary>
        private int mOuterBorderThickness = HPDialogConstants.DefaultOuterBorderThickness;
        private int mInnerBorderThickness = HPDialogConstants.DefaultInnerBorderThickness;
        private int mTitleHeight = HPDialogConstants.DefaultTitleHeight;
        private int mBottomMargin = HPDialogConstants.DefaultBottomMargin;
        private int mTextLeader = HPDialogConstants.DefaultTextLeader;
        private int mInnerRectangleMargin = HPDialogConstants.DefaultInnerRectangleMargin;
        private int mHelpButtonWidth = HPDialogConstants.DefaultHelpButtonWidth;
        private int mOKCancelButtonYMargin = HPDialogConstants.DefaultOKCancelButtonYMargin;
        private int mOKCancelButtonXMargin = HPDialogConstants.DefaultOKCancelButtonXMargin;
        private bool mDisplayButtons = HPDialogConstants.DefaultDisplayButtonsAtTheBottom;

        /// <summary>
        /// These are protected so derived dialogs can reach them. While mOKButton or mCancelButton
        /// is null, OkButtonLocation or CancelButtonLocation throws NullReferenceException.
        /// </summary>
        protected HPButton mOKButton;
        protected HPButton mCancelButton;

        private Rectangle mOuterBorder;
        private Rectangle mInnerBorder;
        private Rectangle mOuterRectangle;
        private Rectangle mInnerRectangle;
        private HPButton mHelpButton;
        private Color mFeatureColor = HPDialogConstants.DefaultFeatureColor;
        private Color mFontColor = HPDialogConstants.DefaultFontColor;
        private bool mDisplayTitle = HPDialogConstants.DefaultDisplayTitle;
        /// <summary>
        /// No initializer: this starts at the enum's zero value, whatever the DefaultValue
        /// attribute on DialogType says.
        /// </summary>
        private StandardDialogType mDialogType;
        private HPDialogButtonAlignment mButtonAlignment = HPDialogButtonAlignment.Center;
        private bool mDisplayOKCancelButtons = HPDialogConstants.DefaultDisplayOKCancelButtons;
        private bool mDisplayOKButton = HPDialogConstants.DefaultDisplayOKButton;
        private bool mLargeOkButton = HPDialogConstants.DefaultLargeOkButton;
        private bool mDisplayCancelButton = HPDialogConstants.DefaultDisplayCancelButton;
        private bool mLargeCancelButton = HPDialogConstants.DefaultLargeCancelButton;
        private bool mDisplayHelpButton = HPDialogConstants.DefaultDisplayHelpButton;
        private string mOkButtonDefaultStringId = HPDialogConstants.DefaultOkButtonDefaultStringId;
        private string mHelpTopic = HPDialogConstants.DefaultHelpTopic;
        private string mCancelButtonDefaultStringId = HPDialogConstants.DefaultCancelButtonDefaultStringId;
        private bool mUseCustomInnerRectangle = HPDialogConstants.DefaultUseCustomInnerRectangle;
        /// <summary>
        /// The custom size and location are kept even while UseCustomInnerRectangle is false, so
        /// switching the flag back on restores them.
        /// </summary>
        private Size mCustomInnerRectangleSize = HPDialogConstants.DefaultCustomInnerRectangleSize;


        private Point mCustomInnerRectangleLocation = HPDialogConstants.DefaultCustomInnerRectangleLocation;

        private System.Windows.Forms.Timer mTimer;

        #endregion PrivateMembers

        #region Images and imagelist

        /// <summary>
        /// These static images are loaded once, when the type is first used, and are shared by
        /// every dialog. An exception thrown by GetCpIcon here surfaces as a
        /// TypeInitializationException.
        /// </summary>
        private static Image sHelpNormalImage = CpUiStylesManager.GetCpIcon("HelpNormal.bmp");
        private static Image sHelpPressedImage = CpUiStylesManager.GetCpIcon("HelpPressed.bmp");
        private static Image sHelpDisabledImage = CpUiStylesManager.GetCpIcon("HelpDisabled.bmp");
        private static Image sHelpFocusedImage = CpUiStylesManager.GetCpIcon("HelpFocus.bmp");

        #endregion Imageslist
        #region State Control Members

        /// <summary>
        /// Feature color.
        /// </summary>
        /// <remarks>
        /// <see cref="System.Drawing.Color"/>
        /// </remarks>
        protected System.Drawing.Color FeatureColor
        {
            get { return mFeatureColor; }
            // The title band reads this field at every paint. Call Invalidate after a change to
            // show it at once.
            set { mFeatureColor = value; }
        }

        /// <summary>
        /// Hard key buttons state the dialog should have when it is being displayed.
        /// </summary>
        [DefaultValue(HPHardKeyState.HardKeysActive)]
        public HPHardKeyState StartKeyState { get; set; }
        #endregion

        #region BackColor

        /// <summary>
        /// Background color of the dialog
        /// </summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            // This only forwards to Form.BackColor, so it behaves exactly like the inherited
            // property.
            set { base.BackColor = value; }
        }

        #endregion BackColor
        #region FontColor

        /// <summary>
        /// font color for this dialog
        /// </summary>
        protected Color FontColor
        {
            get { return mFontColor; }
            // Like FeatureColor, this takes effect at the next paint of the title.
            set { mFontColor = value; }
        }

        #endregion FontColor
        #region DisplayTitle

        /// <summary>
        /// whether to display a title on this form
        /// </summary>
        public bool DisplayTitle
        {
            get { return mDisplayTitle; }
            // Changing the flag does not repaint. The title band appears or goes away at the next
            // paint.
            set { mDisplayTitle = value; }
        }

        #endregion DisplayTitle
        #region ButtonAlignment

        /// <summary>
        /// reference to what alignment ot use for positioning the dialog buttons, see
        /// <see cref="BaseForming.HPDialogButtonAlignment">HPDialogButtonAlignment</see>
        /// </summary>
        public HPDialogButtonAlignment ButtonAlignment
        {
            get { return mButtonAlignment; }
            // The value is only stored. No layout happens here.
            set { mButtonAlignment = value; }
        }

        #endregion Button Alignment
        #region OkButtonEnabled

        /// <summary>
        /// interface to enable/disable the OK button
        /// </summary>
        public bool OkButtonEnabled { get; set; }

        #endregion OkButtonEnabled
        #region CancelButtonEnabled

        /// <summary>
        /// interface for enabling/disabling the Cancel button
        /// </summary>
        public bool CancelButtonEnabled { get; set; }

        #endregion CancelButtonEnabled
        #region DisplayOkCancelButtons

        /// <summary>
        /// flag to determine if OK and Cancel buttons are displayed
        /// </summary>
        [DefaultValue(false)]
        public bool DisplayOkCancelButtons
        {
            // DefaultValue only tells the designer and serializer which value to omit. The
            // starting value comes from HPDialogConstants.DefaultDisplayOKCancelButtons, and the
            // two can differ.
            get { return mDisplayOKCancelButtons; }
            set { mDisplayOKCancelButtons = value; }
        }

        #endregion DisplayOkCancelButtons
        #region DisplayOKButton

        /// <summary>
        /// interface to display the OK button
        /// </summary>
        [DefaultValue(false)]
        public bool DisplayOkButton
        {
            // As with DisplayOkCancelButtons, the starting value comes from HPDialogConstants, not
            // from the DefaultValue attribute.
            get { return mDisplayOKButton; }
            set { mDisplayOKButton = value; }
        }

        #endregion DisplayOKButton
        #region OkButtonLocation

        /// <summary>
        /// interface for accessing the OK buttons location
        /// </summary>
        public Point OkButtonLocation
        {
            // Throws NullReferenceException while mOKButton is null.
            get { return mOKButton.Location; }
        }

        #endregion OkButtonLocation
        #region LargeOkButton

        /// <summary>
        /// Flag to specify whether or not the use small (90 wide) OK button
        /// </summary>
        /// <remarks>
        /// If true, use large ok button, otherwise use small.
        /// </remarks>
        public bool LargeOkButton
        {
            get { return mLargeOkButton; }
            set { mLargeOkButton = value; }
        }

        #endregion LargeOkButton
        #region DisplayCancelButton

        /// <summary>
        /// interface to display the Cancel button
        /// </summary>
        [DefaultValue(false)]
        public bool DisplayCancelButton
        {
            // The starting value comes from HPDialogConstants, not from the DefaultValue
            // attribute.
            get { return mDisplayCancelButton; }
            set { mDisplayCancelButton = value; }
        }

        #endregion DisplayCancelButton
        #region CancelButtonLocation

        /// <summary>
        /// interface for accessing the cancel buttons location
        /// </summary>
        public Point CancelButtonLocation
        {
            // Throws NullReferenceException while mCancelButton is null.
            get { return mCancelButton.Location; }
        }

        #endregion CancelButtonLocation
        #region LargeCancelButton

        /// <summary>
        /// Flag to tell whether to use the smaller 90-pixel wide Cancel button.
        /// </summary>
        /// <remarks>
        /// If true, uses large Cancel button, else uses small Cancel button.
        /// </remarks>
        public bool LargeCancelButton
        {
            get { return mLargeCancelButton; }
            set { mLargeCancelButton = value; }
        }

        #endregion LargeCancelButton
        #region DisplayHelpButton

        /// <summary>
        /// display the data driven Help button
        /// </summary>
        [DefaultValue(false)]
        public bool DisplayHelpButton
        {
            // The starting value comes from HPDialogConstants, not from the DefaultValue
            // attribute.
            get { return mDisplayHelpButton; }
            set { mDisplayHelpButton = value; }
        }

        #endregion DisplayHelpButton
        #region OkButtonDefaultStringId

        /// <summary>
        /// string ID of string to display in the OK button
        /// if not given use the default string
        /// </summary>
        public string OkButtonDefaultStringId
        {
            get { return mOkButtonDefaultStringId; }
            // The id is stored as given. Null or any other value is not checked here.
            set { mOkButtonDefaultStringId = value; }
        }

        #endregion OkButtonDefaultStringId
        #region HelpTopic

        /// <summary>
        /// This is the reference to the help file containing additional information
        /// for this dialog.
        /// </summary>
        [DefaultValue("")]
        public string HelpTopic
        {
            get { return mHelpTopic; }
            set { mHelpTopic = value; }
        }

        #endregion HelpTopic
        #region CancelButtonDefaultStringId

        /// <summary>
        /// string ID of string to display on the Cancel button 
        /// if not given use the default string
        /// </summary>
        public string CancelButtonDefaultStringId
        {
            get { return mCancelButtonDefaultStringId; }
            // The id is stored as given without checks.
            set { mCancelButtonDefaultStringId = value; }
        }

        #endregion CancelButtonDefaultStringId
        #region UseCustomInnerRectangle

        /// <summary>
        /// whether to use inner rectangle
        /// </summary>
        /// <remarks>
        /// If true use custom inner rectanlge, else use default inner rectangle.
        /// This flag allows us to revert m_CustomInnerRectangleSize, etc. to
        /// default values, while keeping their latest values.
        /// </remarks>
        [DefaultValue(false)]
        public bool UseCustomInnerRectangle
        {
            get { return mUseCustomInnerRectangle; }
            // Only the flag changes. The custom size and location keep their latest values.
            set { mUseCustomInnerRectangle = value; }
        }

        #endregion UseCustomInnerRectangle
        #region CustomInnerRectangleSize

        /// <summary>
        /// Size of inner rectangle (if not using custom inner rectangle, use default)
        /// </summary>
        public Size CustomInnerRectangleSize
        {
            get { return mCustomInnerRectangleSize; }
            // Storing a size does not switch UseCustomInnerRectangle on.
            set { mCustomInnerRectangleSize = value; }
        }

        #endregion CustomInnerRectangleSize
        #region CustomInnerRectangleLocation

        /// <summary>
        /// Location of the inner rectangle (if not using custom inner rectangle, use 
        /// default)
        /// </summary>
        public Point CustomInnerRectangleLocation
        {
            get { return mCustomInnerRectangleLocation; }
            // Storing a location does not switch UseCustomInnerRectangle on.
            set { mCustomInnerRectangleLocation = value; }
        }

        /// <summary>
        /// Flag to specify what type of 1 or 2 line dialog this
        /// is, or if this dialog takes a fully manual size.
        /// </summary>
        [DefaultValue(StandardDialogType.ManualSize)]
        public StandardDialogType DialogType
        {
            get { return mDialogType; }
            // Only the type is stored. Nothing is resized here.
            set { mDialogType = value; }
        }

        #endregion CustomInnerRectangleLocation

        #region Image Property Methods
        /// <summary>
        /// read only interface for the help up image
        /// </summary>
        /// <value>
        /// Normal image
        /// </value>
        private static Image HelpNormalImage
        {
            get { return sHelpNormalImage; }
        }
        /// <summary>
        /// read only interface for the help pressed image
        /// </summary>
        /// <value>
        /// Pressed image
        /// </value>
        private static Image HelpPressedImage
        {
            get { return sHelpPressedImage; }
        }

        /// <summary>
        /// read only interface for the help disabled image
        /// </summary>
        /// <value>
        /// Disabled image
        /// </value>
        private static Image HelpDisabledImage
        {
            get { return sHelpDisabledImage; }
        }

        /// <summary>
        /// read only interface for the help focused image
        /// </summary>
        /// <value>
        /// Focused image
        /// </value>
        private static Image HelpFocusedImage
        {
            get { return sHelpFocusedImage; }
        }
        #endregion

        #region Painting
        /// <summary>
        /// Paints the dialog; when <see cref="DisplayTitle"/> is set, its title (the form's text)
        /// in the font color on a band of the feature color.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // base.OnPaint raises the Paint event first, so the title band is drawn over anything
            // Paint handlers put in that area.
            base.OnPaint(e);
            if (mDisplayTitle)
            {
                // Brushes and the string format are GDI objects. They are created and disposed on
                // every paint so none are left alive between paints.
                using (Brush featureBrush = new SolidBrush(mFeatureColor))
                using (Brush fontBrush = new SolidBrush(mFontColor))
                using (StringFormat format = new StringFormat { LineAlignment = StringAlignment.Center })
                {
                    // The band covers the full client width and mTitleHeight pixels from the top.
                    e.Graphics.FillRectangle(featureBrush, 0, 0, ClientSize.Width, mTitleHeight);
                    // The text box starts mTextLeader pixels in and is narrowed by the same
                    // amount, so it still ends at the right edge. For example, width 320 with
                    // leader 10 gives x 10 to 320, width 310. The text is centered vertically, and
                    // long text wraps and is clipped to the band.
                    e.Graphics.DrawString(Text, Font, fontBrush, new RectangleF(mTextLeader, 0, ClientSize.Width - mTextLeader, mTitleHeight), format);
                }
            }
        }
        #endregion

        #region IPopupDialog
        /// <summary>
        /// Shows the dialog for a launch command: takes the control helper and the form type
        /// from the command's parameters.
        /// </summary>
        public virtual void Show(PopupParameters parameters)
        {
            // ControlHelper and TypeOfForm must be set before Show, because the first Show raises
            // Load and handlers may use them. A null parameters object throws
            // NullReferenceException before anything is shown.
            this.ControlHelper = parameters.ControlHelper;
            this.TypeOfForm = parameters.TypeOfForm;
            this.Show();
        }
        #endregion
    }
    #endregion Underlying Class
}
