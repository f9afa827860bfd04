using IXVEVO.Mfp.App.Framework;
using WebKit.Interop;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// The OxpWebBrowserControlCallback.
    /// </summary>
    internal class OxpWebBrowserControlCallback : IWebJediDelegate
    {
        #region Members

        /// <summary>
        /// With these defaults only the start button is visible, so StartVisibleEnabled starts true
        /// and HelpVisibleEnabled starts false.
        /// </summary>
        private bool mJSPrompt;
        private bool mSoftKeyboardEnabled = false;
        private bool mStartButtonVisible = true;
        private bool mStartButtonEnabled = false;
        private bool mHomeButtonVisible = false;
        private bool mHomeButtonEnabled = false;
        private bool mHelpButtonVisible = false;
        private bool mHelpButtonEnabled = false;

        private HPTitleBarAllInOne mTitleBarControl;
        private HPLabel mTitleLabel;
        private HPControl mDateTimeControl;
        private IManageKeyState mKeyManager;
        private WebBrowserCallbackConstraints mCallbackContraints;

        #region Request Callback IF's
        /// <summary>
        /// The protected properties below read and write these fields directly, so subclasses can
        /// swap the callbacks.
        /// </summary>
        private IWebBrowserCallBackTitlebar IWebBrowserCallbackTitlebarReference;
        private IWebBrowserCallbackForm IWebBrowserCallbackFormReference;
        private IWebBrowserCallbackSystem IWebBrowserCallbackSystemReference;
        #endregion

        private OxpWebBrowserControl mHostWebBrowserControl;
        #endregion

        #region Properties

        #region Request callback properties
        /// <summary>
        /// Gets/sets the titlebar callback interface (the callback received from the view)
        /// </summary>
        protected IWebBrowserCallBackTitlebar TitlebarRequestCallback
        {
            get { return IWebBrowserCallbackTitlebarReference; }
            set { IWebBrowserCallbackTitlebarReference = value; }
        }

        /// <summary>
        /// Gets/sets the form callback interface (the callback received from the view)
        /// </summary>
        protected IWebBrowserCallbackForm FormRequestCallback
        {
            get { return IWebBrowserCallbackFormReference; }
            set { IWebBrowserCallbackFormReference = value; }
        }

        /// <summary>
        /// Gets/sets the system callback interface (the callback received from the view)
        /// </summary>
        protected IWebBrowserCallbackSystem SystemRequestCallback
        {
            get { return IWebBrowserCallbackSystemReference; }
            set { IWebBrowserCallbackSystemReference = value; }
        }
        #endregion

        /// <summary>
        /// Gets/Sets the OxPWebBrowserControlReference;
        /// </summary>
        public OxpWebBrowserControl HostWebBrowser
        {
            get { return mHostWebBrowserControl; }
            // Public setter; this class does not check the value or hold a lock when it is
            // replaced.
            set { mHostWebBrowserControl = value; }
        }

        /// <summary>
        /// The Titlebar control.
        /// </summary>
        public HPTitleBarAllInOne TitleBar
        {
            get { return mTitleBarControl; }
        }

        /// <summary>
        /// The Title Label.
        /// </summary>
        public HPLabel TitleLabel
        {
            get { return mTitleLabel; }
        }

        /// <summary>
        /// Provides access to the current browser 'desired' callback flags
        /// </summary>
        public WebBrowserCallbackConstraints CallbackConstraints
        {
            get { return mCallbackContraints; }
        }

        /// <summary>
        /// Gets a value indicating whether the start button is visible or enabled.
        /// </summary>
        public bool StartVisibleEnabled
        {
            // True if either flag is set: a visible but disabled start button still counts.
            get { return mStartButtonVisible || mStartButtonEnabled; }
        }

        /// <summary>
        /// Verify the state of the help button (to keep the "Show Help" option visibility dynamic)
        /// </summary>
        public bool HelpVisibleEnabled
        {
            // Same either-or rule as StartVisibleEnabled, applied to the help button.
            get { return mHelpButtonVisible || mHelpButtonEnabled; }
        }
        #endregion
    }
}
