/*
 * Title bar for a screen. It holds the help, home, back, start, stop, OK, cancel and error
 * buttons, a title label, a status label, a logo and a progress animation, and exposes them
 * through shortcut properties along with enable flags and click events. The widths of the button
 * areas are scaled once, in the constructor, from logical to device pixels. Button images are
 * loaded lazily into static fields shared by every title bar. TitleArea works out the centred
 * rectangle for the title from which of the Home and Back buttons are visible.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using IXVEVO.Common.Types;
using Application = IXVEVO.Mfp.App.Framework.Application;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    [ToolboxItem(true)]
    public class HPTitleBarAllInOne : HPControl
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public HPTitleBarAllInOne()
        {
            this.PropagateNameToGraphic = true;
            // LogicalToDeviceUnits scales the logical constants by the control's DPI relative to
            // 96. At 144 DPI, a logical width of 100 becomes 150.
            mHomeButtonAreaWidth = this.LogicalToDeviceUnits(Constants.sHomeButtonAreaWidth);
            mBackButtonAreaWidth = this.LogicalToDeviceUnits(Constants.sBackButtonAreaWidth);
            // The help area adds the help button's right margin to the button width, so the
            // reserved strip is wider than the button itself.
            mHelpAreaWidth = this.LogicalToDeviceUnits(Constants.sHelpButtonAreaWidth + Constants.sMenuPanelHelpButtonRightMargin);

        } // HPTitleBarAllInOne()

        #endregion

        #region Private members

        /// <summary>
        /// The four help images share one file name; only the state folder (Base, Pressed,
        /// Disabled, Focused) differs.
        /// </summary>
        private const string cHelpBtnUp = @"Base/GlobalHelp.39x39.0.png";
        private const string cHelpBtnDn = @"Pressed/GlobalHelp.39x39.0.png";
        private const string cHelpBtnDis = @"Disabled/GlobalHelp.39x39.0.png";
        private const string cHelpBtnFoc = @"Focused/GlobalHelp.39x39.0.png";

        private const string cBackUpImageName = @"Base/BackArrow.39x39.0.png";
        // back button has only one buffer so these two images are the same.
        private const string cBackDownImageName = @"Base/BackArrow.39x39.0.png";
        private const string cBackDisabledImageName = @"Disabled/BackArrow.39x39.0.png";

        /// <summary>
        /// These widths are in device pixels. Being readonly, they keep the DPI scaling applied at
        /// construction for the life of the control.
        /// </summary>
        private readonly int mHomeButtonAreaWidth;
        private readonly int mBackButtonAreaWidth;
        private readonly int mHelpAreaWidth;
        private HPButton mTitleHelpButton;
        private HPButton mHomeButton;
        private HPButton mBackButton;
        private HPButton mStartButton;
        private HPButton mStopButton;

        private HPLabel mAppTitleLabel;
        private HPButton mOKButton;
        private HPButton mCancelButton;
        private HPButton mErrorAndWarningButton;

        private HPPictureBox mLogoPictureBox;

        private HPPictureBox mHomeScreenStartControl;

        private bool mUsePreviousNext;

        private HPDataDrivenImage mProgressAnimation;

        private HPLabel mStatusLabel;

        private Control mDefaultControl;
        private bool mDefaultControlContainsGrout;
        #endregion

        #region Protected members

        #region Images that widgets use

        /// <summary>
        /// Static, so each image is loaded at most once per process (while non-null) and the same
        /// Image object is shared by every title bar. No single instance should dispose of it.
        /// </summary>
        private static Image mHelpNormalImage;
        private static Image mHelpPressedImage;
        private static Image mHelpDisabledImage;
        private static Image mHelpFocusedImage;
        private static Image mHomeNormalImage;
        private static Image mHomeDisabledImage;
        private static Image mBackNormalImage;
        private static Image mBackPressedImage;
        private static Image mBackDisabledImage;
        private static Image mStartNormalImage;
        private static Image mStartDisabledImage;
        private static Image mStopNormalImage;
        private static Image mStopDisabledImage;

        #endregion

        /// <summary>
        /// The three-argument FromArgb gives an opaque color, with alpha 255.
        /// </summary>
        private Color mStartGreen = Color.FromArgb(29, 178, 70); // Start button color, now.

        /// <summary>
        /// Help, OK and Cancel start enabled. Start, stop, home and back start disabled, because an
        /// uninitialised bool field is false.
        /// </summary>
        private bool mEnableHelpButton = true;
        private bool mEnableStartButton;
        private bool mEnableStopButton;
        private bool mEnableHomeButton;
        private bool mEnableBackButton;
        private bool mEnableOkButton = true;
        private bool mEnableCancelButton = true;

        private System.Drawing.SizeF mTextSize = System.Drawing.SizeF.Empty;

        // True if clicking the title label should start a job.
        private bool mStartOnTitleClick;

        /// <summary>
        /// New title bars use the one-page wizard layout until TitleBarStyle is set.
        /// </summary>
        private TitleBarType mTitleBarStyle = TitleBarType.OnePageWizard;

        private string mPreviousAppTitleString;
        private string mPreviousStatusString;

        // total width of text measured for the app title label, from the last AppTitlePaint event,
        // NOT counting margins or borders (but including the extra pixels from the MatchOperationalNotification text style).
        private int mMeasuredTitleStringLength;

        private bool mButtonEnabledSetupNeeded = true;

        #endregion

        #region Public members

        public HPLabel StatusTextControl { get { return mStatusLabel; } }

        public Control DefaultControl { get { return this.mDefaultControl; } set { this.mDefaultControl = value; } }

        public bool DefaultControlContainsGrout { get { return this.mDefaultControlContainsGrout; } set { this.mDefaultControlContainsGrout = value; } }

        public HPButton ErrorAndWarningButton { get { return this.mErrorAndWarningButton; } }

        /// <summary>
        /// A public field rather than a property, so callers can assign its members directly, for
        /// example HPBlueArea.Width = 10, which a Rectangle-typed property getter would not allow.
        /// </summary>
        public System.Drawing.Rectangle HPBlueArea;

        /// <summary>
        /// determine the pixels boundary for Title area.
        /// </summary>
        public Rectangle TitleArea
        {
            get
            {
                // A Location of (0,0) counts as not yet placed, as in the designer, and yields an
                // empty rectangle. This also applies to a bar actually placed at the top-left
                // corner. Once Location is non-empty, HomeButton and BackButton must be set,
                // because their Visible flags are read.
                if (!this.Location.IsEmpty)
                {
                    //Width of space between buttons and title area, varies with the quantity of buttons
                    int margin = 160;
                    if (this.HomeButton.Visible && this.BackButton.Visible)
                        margin = 5;
                    if (this.HomeButton.Visible && !this.BackButton.Visible)
                        margin = 90;
                    if (!this.HomeButton.Visible && !this.BackButton.Visible)
                        margin = 160;

                    //Size of title area, varies with button positioning
                    Rectangle rect = new Rectangle(new Point(margin, 0),
                                                   new Size(this.Width - 2 * margin, this.Height));
                    return rect;
                }
                
                //non-render/designer mode
                return new Rectangle();
            }
        }

        #region Images to use

        /// <summary>
        /// Each image getter loads from Application.GetImage on first use and caches the result in
        /// its static field. A null result is loaded again on the next call.
        /// </summary>
        private static Image HelpNormalImage
        {
            get
            {
                if (mHelpNormalImage == null)
                {
                    mHelpNormalImage = IXVEVO.Mfp.App.Framework.Application.GetImage(cHelpBtnUp);
                }
                return mHelpNormalImage;
            }
        }

        private static Image HelpPressedImage
        {
            get
            {
                if (mHelpPressedImage == null)
                {
                    mHelpPressedImage = IXVEVO.Mfp.App.Framework.Application.GetImage(cHelpBtnDn);
                }
                return mHelpPressedImage;
            }
        }

        private static Image HelpDisabledImage
        {
            get
            {
                if (mHelpDisabledImage == null)
                {
                    mHelpDisabledImage = IXVEVO.Mfp.App.Framework.Application.GetImage(cHelpBtnDis);
                }
                return mHelpDisabledImage;
            }
        }

        private static Image HelpFocusedImage
        {
            get
            {
                if (mHelpFocusedImage == null)
                {
                    mHelpFocusedImage = IXVEVO.Mfp.App.Framework.Application.GetImage(cHelpBtnFoc);
                }
                return mHelpFocusedImage;
            }
        }

        private static Image HomeNormalImage
        {
            get
            {
                if (mHomeNormalImage == null)
                {
                    // The home, start and stop images take their paths from GlobalResourceNames
                    // entries converted with ToString, instead of the local path constants.
                    mHomeNormalImage = Application.GetImage(GlobalResourceNames.sDefaultHomeBtnUp.ToString());
                }
                return mHomeNormalImage;
            }
        }

        private static Image HomeDisabledImage
        {
            get
            {
                if (mHomeDisabledImage == null)
                {
                    mHomeDisabledImage = Application.GetImage(GlobalResourceNames.sDefaultHomeBtnDis.ToString());
                }
                return mHomeDisabledImage;
            }
        }

        private static Image BackNormalImage
        {
            get
            {
                if (mBackNormalImage == null)
                {
                    mBackNormalImage = Application.GetImage(cBackUpImageName);
                }
                return mBackNormalImage;
            }
        }

        private static Image BackPressedImage
        {
            get
            {
                if (mBackPressedImage == null)
                {
                    // Loads the same path as BackNormalImage but keeps the result in its own
                    // field.
                    mBackPressedImage = Application.GetImage(cBackDownImageName);
                }
                return mBackPressedImage;
            }
        }

        private static Image BackDisabledImage
        {
            get
            {
                if (mBackDisabledImage == null)
                {
                    mBackDisabledImage = Application.GetImage(cBackDisabledImageName);
                }
                return mBackDisabledImage;
            }
        }

        private static Image StartNormalImage
        {
            get
            {
                if (mStartNormalImage == null)
                {
                    mStartNormalImage = Application.GetImage(GlobalResourceNames.sStartBtnUp.ToString());
                }
                return mStartNormalImage;
            }
        }

        private static Image StartDisabledImage
        {
            get
            {
                if (mStartDisabledImage == null)
                {
                    mStartDisabledImage = Application.GetImage(GlobalResourceNames.sStartBtnDis.ToString());
                }
                return mStartDisabledImage;
            }
        }

        private static Image StopNormalImage
        {
            get
            {
                if (mStopNormalImage == null)
                {
                    mStopNormalImage = Application.GetImage(GlobalResourceNames.sStopBtnUp.ToString());
                }
                return mStopNormalImage;
            }
        }

        private static Image StopDisabledImage
        {
            get
            {
                if (mStopDisabledImage == null)
                {
                    mStopDisabledImage = Application.GetImage(GlobalResourceNames.sStopBtnDis.ToString());
                }
                return mStopDisabledImage;
            }
        }

        #endregion Images to use

        // Shortcut properties of internal object defined in application code.
        public HPButton TitleHelpButton { get { return mTitleHelpButton; } }

        public HPButton HomeButton { get { return mHomeButton; } }

        public HPButton BackButton { get { return mBackButton; } }

        public HPButton StartButton { get { return mStartButton; } }

        public HPButton StopButton { get { return mStopButton; } }

        public HPLabel AppTitleLabel { get { return mAppTitleLabel; } private set { mAppTitleLabel = value; } }

        public HPButton OkButton { get { return mOKButton; } }

        public HPButton CancelButton { get { return mCancelButton; } }

        /// <summary>
        /// Each event's backing delegate starts null and is changed with += and -=. With no
        /// subscribers it stays null, so raising it needs a null check.
        /// </summary>
        private System.EventHandler mHomeClicked = null;

        public event EventHandler HomeClicked
        {
            add { mHomeClicked += value; }
            remove { mHomeClicked -= value; }
        }

        private System.EventHandler mBackClicked = null;

        public event EventHandler BackClicked
        {
            add { mBackClicked += value; }
            remove { mBackClicked -= value; }
        }

        private System.EventHandler mHelpClicked = null;

        /// <summary>
        /// Only HelpClicked is virtual, so a derived title bar can replace how help handlers are
        /// stored. The other events cannot be overridden.
        /// </summary>
        public virtual event EventHandler HelpClicked
        {
            add { mHelpClicked += value; }
            remove { mHelpClicked -= value; }
        }

        private System.EventHandler mOkButtonClicked = null;

        public event EventHandler OkButtonClicked
        {
            add { mOkButtonClicked += value; }
            remove { mOkButtonClicked -= value; }
        }

        private System.EventHandler mPreviousButtonClicked = null;

        public event EventHandler PreviousButtonClicked
        {
            add { mPreviousButtonClicked += value; }
            remove { mPreviousButtonClicked -= value; }
        }

        private System.EventHandler mCancelButtonClicked = null;

        public event EventHandler CancelButtonClicked
        {
            add { mCancelButtonClicked += value; }
            remove { mCancelButtonClicked -= value; }
        }

        private System.EventHandler mNextButtonClicked = null;

        public event EventHandler NextButtonClicked
        {
            add { mNextButtonClicked += value; }
            remove { mNextButtonClicked -= value; }
        }

        public bool EnableHelpButton
        {
            get { return mEnableHelpButton; }
            set { mEnableHelpButton = value; }
        }

        public bool EnableStartButton
        {
            get { return mEnableStartButton; }
            set { mEnableStartButton = value; }
        }

        public bool EnableStopButton
        {
            get { return mEnableStopButton; }
            set { mEnableStopButton = value; }
        }

        public bool EnableHomeButton
        {
            get { return mEnableHomeButton; }
            set { mEnableHomeButton = value; }
        }

        public bool EnableBackButton
        {
            get { return mEnableBackButton; }
            set { mEnableBackButton = value; }
        }

        /// <summary>
        /// Enable OK & cancel button
        /// </summary>
        public bool EnableOkCancelButtons
        {
            // Reads true only when both flags are on. With OK enabled and Cancel disabled, this
            // getter returns false even though EnableOkButton is true.
            get { return mEnableOkButton && mEnableCancelButton; }
            set
            {
                // Both branches write the incoming value to the OK and Cancel flags together, so
                // setting this property always leaves the two flags equal.
                if (value)
                {
                    EnableOkButton = true;
                    EnableCancelButton = true;
                }
                else
                {
                    EnableOkButton = false;
                    EnableCancelButton = false;
                }
            }
        }

        public bool EnableOkButton
        {
            get { return mEnableOkButton; }
            set { mEnableOkButton = value; }
        }

        public bool EnableCancelButton
        {
            get { return mEnableCancelButton; }
            set { mEnableCancelButton = value; }
        }

        public string OkButtonText
        {
            get { return mOKButton.Text; }
            set
            {
                // The button's Text is assigned only when it differs, so setting the same caption
                // again causes no Text change on the button. mOKButton must already exist, because
                // both get and set read it directly.
                if (mOKButton.Text != value)
                {
                    mOKButton.Text = value;
                }
            }
        }

        public string CancelButtonText
        {
            get { return mCancelButton.Text; }
            set
            {
                if (mCancelButton.Text != value)
                {
                    mCancelButton.Text = value;
                }
            }
        }

        /// <summary>
        /// An auto-property that defaults to false. Nothing in this class reads it.
        /// </summary>
        public bool EnableLoadingIndicator
        {
            get;
            set;
        }

        public bool StartOnTitleClick
        {
            get { return mStartOnTitleClick; }
            set { mStartOnTitleClick = value; }
        }

        public TitleBarType TitleBarStyle
        {
            set
            {
                mTitleBarStyle = value;
            }
            get { return mTitleBarStyle; }
        }

        #endregion // Public members

        #region drawing functions

        #region private Draw functions

        private void FillRectangle(Graphics g, SolidFillBrush fillBrush, System.Drawing.Rectangle clipRect)
        {
            // A new brush is made per call and disposed by the using block as soon as the fill is
            // done.
            using (SolidBrush brush = new SolidBrush(fillBrush.Color))
                g.FillRectangle(brush, clipRect);
        }

        private void FillRectangle(Graphics g, GradientFillBrush fillBrush, System.Drawing.Rectangle clipRect)
        {
            // The gradient is laid out over fillBrush.StartRect at BlendAngle degrees, but only
            // clipRect is painted. Where clipRect extends past StartRect, the LinearGradientBrush
            // default tile wrap mode repeats the gradient.
            using (LinearGradientBrush brush = new LinearGradientBrush(fillBrush.StartRect,
                fillBrush.StartColor, fillBrush.EndColor, fillBrush.BlendAngle))
            {
                g.FillRectangle(brush, clipRect);
            }
        }

        #endregion private Draw functions
        #endregion drawing functions
    }
}
