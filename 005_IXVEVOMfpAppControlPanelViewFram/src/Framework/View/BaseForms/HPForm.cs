#region Using Directives
using System;
using System.Collections;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using IXVEVO.Common.Types;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.App.ControlPanel.Framework;
using System.Collections.Generic;

#endregion Using Directives

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// This class is designed to be the base form class for most of the forms that you want
    /// to build for the inch-based control panel UI. This class extends the .NET System.Windows.Forms.Form
    /// to support data calls and advanced localization features of a hardware device.
    /// </summary>
    /// <remarks>
    /// Because this component, <see cref="Hp.Mfp.App.ControlPanel.View.Framework.HPForm"/>,
    ///  extends <see cref="System.Windows.Forms.Form"/>, it inherits all its methods
    ///  and events. <p> <see cref="Hp.Mfp.App.ControlPanel.View.Framework.HPForm"/> supports the
    ///  following data-driven components: : </p>
    ///<ul>
    /// <li> <see cref="Hp.Mfp.App.ControlPanel.View.Framework.HPDataDrivenLabel "/>
    /// <li> <see cref="Hp.Mfp.App.ControlPanel.View.Framework.HPDataDrivenButton"/></li>
    /// <li> <see cref="Hp.Mfp.App.ControlPanel.View.Framework.HPDataDrivenCheckBox"/></li>
    /// <li> <see cref="Hp.Mfp.App.ControlPanel.View.Framework.HPDataDrivenSelector"/> </li>
    /// <li> <see cref="Hp.Mfp.App.ControlPanel.View.Framework.HPDataDrivenDropList"/></li>
    /// <li> <see cref="Hp.Mfp.App.ControlPanel.View.Framework.HPDataDrivenList"/></li>
    /// <li> <see cref="Hp.Mfp.App.ControlPanel.View.Framework.HPDataDrivenSelectableList"/></li>
    /// <li> <see cref="Hp.Mfp.App.ControlPanel.View.Framework.HPDataDrivenTextBox"/></li>
    /// <li> <see cref="Hp.Mfp.App.ControlPanel.View.Framework.HPDataDrivenNumericTextBox"/></li>
    /// <li> <see cref="Hp.Mfp.App.ControlPanel.View.Framework.HPDataDrivenGraphicRepresentation"/>.</li>
    /// </ul>
    ///
    /// </remarks>
    /// @since 1.0
    /// @status  future, supported
    public partial class HPForm : Form, IForm, IContainControlHelper, IWebBrowserCallbackForm
    {
        #region Private memebers
        /// <summary>
        /// The dispose event starts unsignalled. Waiters block until it is set.
        /// </summary>
        private ManualResetEvent mDisposeResetEvent = new ManualResetEvent(false);
        private Object mDisposeResetEventLock = new Object();
        /// <summary>
        /// Number of forms showed in this application. It is used to create proper
        /// mFormInstanceId for different instances.
        /// </summary>
        private static int sFormCount;

        /// <summary>
        /// Set to the number of this instance, so can differntiate between instances
        /// of the same form type create by the same application, only outside debugger.
        /// </summary>
        private int mFormInstance = sFormCount++;
        /// <summary>
        /// FormsManager dereferences this helper, so it must be set before FormsManager is read.
        /// </summary>
        private IHPControlHelper mHelper;
        private StringInfo mStringInfo;
        /// <summary>
        /// private member to protect onLoad
        /// </summary>
        private object mLoadedSynch = new object();
        private Control mFocusedControl = null;
        private HPControl mCachedEnterControl;
        private HPControl mCachedEscapeControl;
        private bool mFocusEnabled = HPFormConstants.DefaultFocusEnabled;
        private bool mDisposed = false;
        private bool CloseDialogOnEnabled;

        /// <summary>
        /// Name of the color that this form should use.
        /// </summary>
        private string mFeatureColorName;
        private bool mUseFeatureColor = HPFormConstants.DefaultUseFeatureColor;

        /// <summary>
        /// Manipulates the Soft Key state when the user navigate into or out the form
        /// </summary>
        private IManageKeyState mKeyManager;
        /// <summary>
        /// This form is able to register for Key Events
        /// </summary>
        private IKeypadEventProvider mKeyEventProvider;
        private bool mRegisteredForKeyEvents = false;

        /// <summary>
        /// The launch event starts unsignalled.
        /// </summary>
        private ManualResetEvent mNonUIThreadLaunchEvent = new ManualResetEvent(false);

        /// <summary>
        /// Whether this form is now hidden.
        /// </summary>
        private bool mHidden = false;
        /// <summary>
        /// For debugging, keeps track of our number of EnabledChanged calls.
        /// </summary>
        private int mNumberOfEnabledChangedCalls;
        public event EventHandler FormDisplayed;

        /// <summary>
        /// Rectangles painted as the background of the form.
        /// </summary>
        private IList<SolidFillRectangle> mBackgroundRectangles;
        private FormResult mResult;
        private ClosingReason mClosingReason;
        private IForm mFormParent;
        private FormType mTypeOfForm;
        private int mPriority;
        private HPDataBindings mHPDataBindings;

        private delegate void LaunchCommandDelegate(ICommand command, object parameter);
        private delegate void TextInputInvoker(List<InputField> inputItems);
        #endregion

        #region Properties

        /// <summary>
        /// IHPControlHelper reference.
        /// </summary>
        public IHPControlHelper ControlHelper
        {
            get { return mHelper; }
            set { mHelper = value; }
        }

        /// <summary>
        /// StringInfo structure
        /// </summary>
        public StringInfo StringInfo
        {
            get { return mStringInfo; }
            set { mStringInfo = value; }
        }

        /// <summary>
        /// Reference to the formsmanager used for managing all the app's forms
        /// </summary>
        public IFormsManager FormsManager
        {
            // The cast is explicit. A helper whose FormsManager is not an IFormsManager throws
            // InvalidCastException, and a null helper throws NullReferenceException.
            get { return (IFormsManager)mHelper.FormsManager; }
        }

        /// <summary>
        /// Flag to indicate if the form is in the process of being closed
        /// </summary>
        protected bool HPFormClosing { get; private set; }

        /// <summary>
        /// Flag to indicate that the UI components are all set and the forms manager
        /// is prepared for validate focus calls.
        /// </summary>
        public bool Loaded { get; private set; }

        /// <summary>
        /// Flag to indicate that if focus is switching to a new control, then
        /// the new control assigne's focus current value should be ignored.
        /// </summary>
        public bool ForceFocus { get; set; }

        public Control FocusedControl
        {
            get { return mFocusedControl; }
            // The control is only recorded. Setting this does not move the real focus.
            set { mFocusedControl = value; }
        }

        public bool EnterEnabled { get; set; }
        /// <summary>
        /// Keyboard enter key control.
        /// </summary>
        public IXVEVO.Mfp.App.ControlPanel.View.Framework.HPControl EnterControl { get; set; }

        public bool EscapeEnabled { get; set; }
        /// <summary>
        /// Escape key control.
        /// </summary>
        public IXVEVO.Mfp.App.ControlPanel.View.Framework.HPControl EscapeControl { get; set; }

        public bool FocusEnabled
        {
            get { return mFocusEnabled; }
            set { mFocusEnabled = value; }
        }

        /// <summary>
        /// Flag to indicate to parent forms what the result of this dialog was.
        /// </summary>
        public new DialogResult DialogResult { get; set; }

        /// <summary>
        /// Returns this forms.
        /// </summary>
        public IXVEVO.Mfp.App.ControlPanel.Framework.IForm TopmostForm
        {
            // The answer is computed on every read. It is not cached.
            get { return IXVEVO.Mfp.App.ControlPanel.View.Framework.FormsUtilities.TopmostForm(this); }
        }

        /// <summary>
        /// Identifier of the form: the name of its class.
        /// </summary>
        public string ID
        {
            // Type.Name has no namespace, so form classes with the same name in different
            // namespaces share an ID. A derived form reports its own class name.
            get { return this.GetType().Name; }
        }

        /// <summary>
        /// Provides access to the feature color of the active form.
        /// If the feature color is set then it is returned
        /// otherwise the default black is used.
        /// </summary>
        public string FeatureColorName
        {
            get { return mFeatureColorName; }
            set { mFeatureColorName = value; }
        }

        /// <summary>
        /// Specifies if a form needs to be colorized or not.
        /// By default it is false.
        /// </summary>
        public bool UseFeatureColor
        {
            get { return mUseFeatureColor; }
            set { mUseFeatureColor = value; }
        }

        /// <summary>
        /// Key Manager instance
        /// </summary>
        protected IManageKeyState KeyManager
        {
            get { return mKeyManager; }
        }

        /// <summary>
        /// Provides access to the Key Event Manager instance, to attach
        /// Key Event handlers.
        /// Important: Soft Keys and Menu button events are only
        /// delivered to active components.
        /// </summary>
        protected IKeypadEventProvider KeyEventProvider
        {
            get { return mKeyEventProvider; }
            set { mKeyEventProvider = value; }
        }

        /// <summary>
        /// Property to specify whether the form is hidden, such that it is hidden if it
        /// has no non-hidden ancestors.
        /// </summary>
        public bool Hidden
        {
            get { return mHidden; }
            set { mHidden = value; }
        }

        /// <summary>
        /// Rectangles painted as the background of the form.
        /// </summary>
        protected IList<SolidFillRectangle> BackgroundRectangles
        {
            get { return mBackgroundRectangles; }
            set { mBackgroundRectangles = value; }
        }

        /// <summary>
        /// Result of the form.
        /// </summary>
        public FormResult Result
        {
            get { return mResult; }
            set { mResult = value; }
        }

        /// <summary>
        /// Flag to indicate that the form closes as soon as it is loaded.
        /// </summary>
        protected bool CloseOnLoad { get; set; }

        /// <summary>
        /// Reason the form was closed.
        /// </summary>
        public ClosingReason ClosingReason
        {
            // This is read-only from outside. In this class it is set in OnFormClosed.
            get { return mClosingReason; }
        }

        /// <summary>
        /// Flag to indicate that the form is currently shown.
        /// </summary>
        public bool Displaying
        {
            // A form marked Hidden counts as not displaying even while it is still Visible.
            get { return Visible && !mHidden; }
        }

        /// <summary>
        /// Parent form of this form.
        /// </summary>
        public IForm FormParent
        {
            get { return mFormParent; }
            set { mFormParent = value; }
        }

        /// <summary>
        /// Type of this form.
        /// </summary>
        public FormType TypeOfForm
        {
            get { return mTypeOfForm; }
            set { mTypeOfForm = value; }
        }

        /// <summary>
        /// Display priority of this form.
        /// </summary>
        public int Priority
        {
            get { return mPriority; }
            set { mPriority = value; }
        }

        /// <summary>
        /// Data bindings of this form.
        /// </summary>
        public HPDataBindings HPDataBindings
        {
            // There is no setter. The instance is created inside the class, and callers get the
            // same object each time.
            get { return mHPDataBindings; }
        }

        #endregion

        #region IWebBrowserCallbackForm Members

        /// <summary>
        /// Starts at 1, shown.
        /// </summary>
        private int mMastheadVisible = 1;

        /// <summary>
        /// A web page asks for text input. The form has no keyboard of its own: the fields keep
        /// their values and the answer is given at once.
        /// </summary>
        public void TextInputRequest(List<InputField> items, out bool async)
        {
            // Setting async to false tells the caller the answer is final at once. The items are
            // left unchanged.
            async = false;
        }

        /// <summary>
        /// Whether the masthead (title bar) of the form is shown: 1 shown, 0 hidden.
        /// </summary>
        public int GetMastheadVisible()
        {
            return mMastheadVisible;
        }

        /// <summary>
        /// Shows (1) or hides (0) the masthead of the form.
        /// </summary>
        public void SetMastheadVisible(int visible)
        {
            // The value is stored without checks, so values other than 0 and 1 are returned as
            // given.
            mMastheadVisible = visible;
        }

        /// <summary>
        /// Shows the message of a JavaScript alert in a message box.
        /// </summary>
        public void JavaScriptAlert(string message)
        {
            // The message box is modal with this form as owner and the form text as caption. The
            // call blocks until the user dismisses it.
            MessageBox.Show(this, message, Text, MessageBoxButtons.OK);
        }

        /// <summary>
        /// Asks the question of a JavaScript confirm: 1 when the user agrees, else 0.
        /// </summary>
        public int JavaScriptConfirm(string message)
        {
            // Any result other than OK, such as Cancel or closing the box, yields 0.
            return MessageBox.Show(this, message, Text, MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK ? 1 : 0;
        }

        /// <summary>
        /// Answers a JavaScript prompt. The form has no keyboard, so the default value is the answer.
        /// </summary>
        public string JavaScriptPrompt(string message, string defaultValue)
        {
            // The default value is returned unchanged, null included.
            return defaultValue;
        }

        /// <summary>
        /// Tells the web view whether focus can leave it for another control of this form (1) or not (0).
        /// </summary>
        public void canTakeFocus(WebKit.Interop.WebView sender, int forward, out int result)
        {
            // Requires FocusEnabled and at least two direct child controls. Controls nested inside
            // panels are not counted.
            result = (FocusEnabled && Controls.Count > 1) ? 1 : 0;
        }

        /// <summary>
        /// Moves focus from the web view to the next (forward != 0) or previous control of this form.
        /// </summary>
        public void takeFocus(WebKit.Interop.WebView sender, int forward)
        {
            if (FocusEnabled)
            {
                // The arguments are: tab stops only, nested controls included, wrap on. Moving
                // past the last control goes back to the first.
                SelectNextControl(ActiveControl, forward != 0, true, true, true);
            }
        }

        /// <summary>
        /// The web page scrolled: repaint the form.
        /// </summary>
        public void OnScroll()
        {
            // Invalidate only queues a repaint. It happens on the next paint cycle, not here.
            Invalidate();
        }

        /// <summary>
        /// The web page closes its window: close the form.
        /// </summary>
        public void WindowClose()
        {
            // Close raises FormClosing, whose handlers can cancel, so the form may stay open.
            Close();
        }

        #endregion

        /// <summary>
        /// The form has closed: its closing reason is set before the handlers of <see cref="Form.FormClosed"/>
        /// (the launch command that showed it) read it.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The reason must be set before base.OnFormClosed, which runs the FormClosed handlers.
            // With the order swapped, handlers would read the previous reason.
            mClosingReason = ClosingReason.Closed;
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Raised when the data shown by the control changes.
        /// </summary>
        public event EventHandler DataChanged;
    }
}
