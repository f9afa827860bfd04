using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

using WebKit.Interop;


using Debug = System.Diagnostics.Debug;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Implements an embedded WebKit browser within a Kiosk panel.
    /// </summary>
    public partial class HPWebKitBrowser : HPControl, IWebNotificationObserver
    {
        #region Private variables
        
        private static bool mCarotEnabled = false;
        private static bool mCarotPreferenceSet = false;
        #endregion

        #region IWebNotificationObserver Members

        /// <summary>
        /// get/set the current document title
        /// </summary>
        public string DocumentTitle
        {
            get;
            internal set;
        }

        #region WebProgress notification helper members

        private static EventHandler mCarotEnabledChanged;

        /// <summary>
        /// Raised when the caret display setting changes
        /// </summary>
        private static event EventHandler CarotEnabledChanged
        {
            add { mCarotEnabledChanged += value; }
            remove { mCarotEnabledChanged -= value; }
        }

        /// <summary>
        /// Holds an event handle on notification center so we can subscribe to
        /// receive webkit events.
        /// </summary>
        private static IWebNotificationCenter mEventNotificationCenter = null;

        private static IWebNotificationCenter NotificationCenter
        {
            get { return mEventNotificationCenter; }
        }

        /// <summary>
        /// internal flag we can flip to log loading events
        /// </summary>
#if SNOWLOGGING
        private static bool LogLoading = true;
#else
        private static bool LogLoading = false;
#endif

        /// <summary>
        /// The indices for state of load progress.
        /// </summary>
        public enum ContentLoadState
        {
            /// <summary>
            /// Initialization
            /// </summary>
            None = 0,
            /// <summary>
            /// In the process of loading
            /// </summary>
            Loading = 1,
            /// <summary>
            /// Loading stopped with no error
            /// </summary>
            Loaded = 2,
            /// <summary>
            /// Loading stopped with error
            /// </summary>
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:AvoidNamesThatClashWithKeywords", MessageId = "Error",
                Justification = "This is a name of an ISA feature, so we will not change it.")]
            Error = 3
        }

        private enum HPCustomSetting
        {
            HPCustomCarotDisplay = 0
        }

        /// <summary>
        /// What webkit itself reports as errors
        /// </summary>
        public int WebKitErrorCode
        {
            get { return mWebKitErrorCode; }
        }
        /// <summary>
        /// an error string.  To be localized and displayed to customer
        /// </summary>
        public string WebKitErrorString
        {
            get { return mWebKitErrorString; }
        }

        /// <summary>
        /// The HTTP status code of the last load
        /// </summary>
        public int HTTPResultCode
        {
            get { return mHttpResult; }
        }

        /// <summary>
        /// The indices for the Error type describing WebKit load state
        /// </summary>
        public enum BrowserError
        {
            /// <summary>
            /// No error 
            /// </summary>
            NoError = 0,
            /// <summary>
            /// HTTP status indicates problem
            /// </summary>
            HTTPStatusError = 1,
            /// <summary>
            /// App policy blocks navigation
            /// </summary>
            NavigationToURLNotAllowed = 2,
            /// <summary>
            /// App policy blocks navigation due to unsupported document type
            /// </summary>
            MIMETypeNotSupported = 3,
            /// <summary>
            /// App policy blocks navigation
            /// </summary>
            LoadingInterruptedByPolicyChange = 4,
            /// <summary>
            /// App policy blocks navigation
            /// </summary>
            ProtocolNotSupported = 5,
            /// <summary>
            /// App policy blocks navigation
            /// </summary>
            URLFormatInvalid = 6,
            /// <summary>
            /// an unspecified error has occured consult WebKitError
            /// </summary>
            WebKitError = 7,
            /// <summary>
            /// this Kiosk has determined an error has occured but not indicated what it is
            /// </summary>
            OtherError = 8
        }

        /// <summary>
        /// Track IQ version
        /// </summary>
        public enum WindJammerVersion
        {
            /// <summary>
            /// Track IQ version unknown
            /// </summary>
            Unknown,
            /// <summary>
            /// Track WJ 1.5 devices
            /// </summary>
            WJ15,
            /// <summary>
            /// Track WJ 2.6 devices (VIPA)
            /// </summary>
            WJ26,
            /// <summary>
            /// Track WJ four-line phantoms, AO format (8100 et. al.)
            /// </summary>
            WJ4Line,
            /// <summary>
            /// Track WJ 1.5 devices with capacitive touch
            /// </summary>
            WJ15C,
            /// <summary>
            /// Track WJ 1.0 device with capacitive touch
            /// </summary>
            WJ10C
        }

        #region Events

        public event System.Windows.Forms.WebBrowserNavigatingEventHandler Navigating
        {
            add { mNavigating += value; }
            remove { mNavigating -= value; }
        }

        public event System.Windows.Forms.WebBrowserNavigatedEventHandler Navigated
        {
            add { mNavigated += value; }
            remove { mNavigated -= value; }
        }

        public event WebBrowserNavigateErrorEventHandler NavigateError
        {
            add { mNavigateError += value; }
            remove { mNavigateError -= value; }
        }

        public event System.EventHandler DocumentTitleChanged
        {
            add { mDocumentTitleChanged += value; }
            remove { mDocumentTitleChanged -= value; }
        }

        public event System.EventHandler DocumentStarted
        {
            add { mDocumentStarted += value; }
            remove { mDocumentStarted -= value; }
        }

        public event System.Windows.Forms.WebBrowserDocumentCompletedEventHandler DocumentCompleted
        {
            add { mDocumentCompleted += value; }
            remove { mDocumentCompleted -= value; }
        }

        public event System.EventHandler CloseRequested
        {
            add { mCloseRequested += value; }
            remove { mCloseRequested -= value; }
        }

        public event EventHandler<TextInputRequestedEventArgs> TextInputRequested
        {
            add { mTextInputRequested += value; }
            remove { mTextInputRequested -= value; }
        }

        public event EventHandler<System.ComponentModel.CancelEventArgs> FormSubmitRequested
        {
            add { mFormSubmitRequested += value; }
            remove { mFormSubmitRequested -= value; }
        }
        #endregion

        #region Constants
        /// <summary>
        /// Constants
        /// </summary>
        public static class WebKitEvents
        {
            /// <summary>
            /// A page load operation has started.
            /// </summary>
            public const string WebProgressStartedNotification = "WebProgressStartedNotification";
            /// <summary>
            /// A page load operation has completed.
            /// </summary>
            public const string WebProgressFinishedNotification = "WebProgressFinishedNotification";
        }
        #endregion

        #endregion
        #endregion
        #region Private variables

        private IntPtr mWebViewWndHandle;
        private string mTitle;
        private string mUserAgent;

        /// <summary>
        /// Network credential used with this WebBrowser.
        /// </summary>
        private NetworkCredential mCredentials;

        /// <summary>
        /// Object to control interaction between WebKit and its callbacks in the Kiosk
        /// </summary>
        private HPWebKitBrowserCallbacks mWebKitBrowserCallbacks;

        /// <summary>
        /// Initially requested URL to navigate to.  If specified in the sealed
        /// HPWebBrowser widget this is a URL to be displayed.  Note when used,
        /// the kiosk and CP will always confine themselves to the first page displayed
        /// </summary>
        string mInitialUrl;

        bool mScrolling = false;
        private WebKitActivation mWebKitFactory;
        private IWebJediDelegate mWebKitJediDelegate;
        private WindJammerVersion mWJVersion;
        private string mUsedBy;
        private string mLanguageID;
        private bool mSubscribedToLoadProgressEvents = false;
        /// <summary>
        /// holds an event handle for interface on panel which is used for various operations
        /// </summary>
        protected IWebView mWebView = null;
        /// <summary>
        /// record notificaton of when the load begins for timing purposes
        /// </summary>
        protected DateTime mProgressStarted;

        /// <summary>
        /// Record the current load state of content not just whether browser is idle or loading
        /// </summary>
        private ContentLoadState mLoadState = ContentLoadState.None;
        private BrowserError mError = BrowserError.NoError;
        private int mWebKitErrorCode = 0;
        private string mWebKitErrorString = "";
        private int mHttpResult = 0;

        /// <summary>
        /// Set on navigation
        /// </summary>
        private Uri mUri = null;

        private Color? mScrollBarBackgroundColor;
        #endregion

        #region Public Properties and Members

        /// <summary>
        /// Gets the loading status as a member of an enumeration defined in this class.
        /// </summary>
        public ContentLoadState ContentState
        {
            get { return mLoadState; }
            protected set { mLoadState = value; }
        }

        /// <summary>
        /// Gets the loading status as a member of an enumeration defined in this class.
        /// </summary>
        public BrowserError Error
        {
            get { return mError; }
            protected set { mError = value; }
        }

        /// <summary>
        /// if the status is BrowserError load status as a member of an enumeration defined in this class.
        /// </summary>
        public string ErrorString
        {
            get
            {
                if (mError == BrowserError.HTTPStatusError && mHttpResult != 0)
                {
                    return "" + mHttpResult;
                }
                if (mError == BrowserError.WebKitError)
                {
                    return mWebKitErrorString;
                }
                return Error.ToString();
            }
        }

        /// <summary>
        /// Set either as hooks by the user program or internally by WebKit
        /// this determines whether referrers or user agents are set
        /// If User uses WJ then ALM position is set no matter the value
        /// of mUsedBy
        /// </summary>
        public string UserAgent
        {
            get { return mUserAgent; }
            set { mUserAgent = value; }
        }

        /// <summary>
        /// Poorly named, this property defines a timeout of load in ms
        /// If not specified, an internal timeout of 35 seconds will take place
        /// </summary>
        public UInt32 ConnectionTimeout
        {
            get { return mConnectionTimeout; }
            set { mConnectionTimeout = value; }
        }

        /// <summary>
        /// Defines whether or not scroll bars will be shown
        /// </summary>
        public bool ScrollBarsEnabled { get; set; }

        /// <summary>
        /// Whether the custom caret is displayed
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design","CA1062:ValidateArgumentsOfPublicMethods")]
        public static bool CarotEnabled
        {
            get
            {
                bool result = mCarotEnabled;

                if (!HPWebKitBrowser.mCarotPreferenceSet)
                {
                    object displayCarot = ApplicationPreferences.GetPreference(HPCustomSetting.HPCustomCarotDisplay.ToString(), "true");
                    bool temp = false;
                    if (displayCarot != null)
                    {
                        bool.TryParse(displayCarot.ToString(), out temp);
                    }

                    HPWebKitBrowser.CarotEnabled = temp;

                    HPWebKitBrowser.mCarotPreferenceSet = true;
                    result = temp;
                }

                return result;
            }

            set
            {
                mCarotEnabled = value;
                if (mCarotEnabledChanged != null)
                {
                    mCarotEnabledChanged(typeof(HPWebKitBrowser), new EventArgs()); 
                }
            }
        }

        /// <summary>
        /// Gets the underlying WebKit document (DOM root) associated with the browser
        /// </summary>
        public IDOMDocument Document
        {
            get { return mWebView.MainFrame.DOMDocument; }
        }

        /// <summary>
        /// Get the current html contained in the browser
        /// </summary>
        public string DocumentHTML
        {
            get
            {
                return Document.TextContent;
            }
        }

        /// <summary>
        /// Gets a URI object associated with the current location of this browser
        /// </summary>
        public Uri URI
        {
            get
            {
                return mUri;
            }
        }

        /// <summary>
        /// Background color of the scroll bars
        /// </summary>
        public Color? ScrollBarBackgroundColor
        {
            set { mScrollBarBackgroundColor = value; }
        }

        #endregion Public Properties and Members
        #region Class internal events

        public enum KeyAction
        {
            KeyDown = 0,
            KeyUp = 2,
            KeyPress = 255
        }
        #endregion Class internal events
        #region Private and Protected  Members
        private delegate string InvokeScriptDelegate(string script);

        private delegate void KeyPressDelegate(Keys key, KeyAction action);

        private delegate void LoadHtmlDelegate(string html, string baseURI);

        private delegate void NavigateDelegate(string uriString, NetworkCredential credentials,
                                       byte[] postData, string additionalHeaders);

        private System.Windows.Forms.WebBrowserNavigatingEventHandler mNavigating = null;

        private System.Windows.Forms.WebBrowserNavigatedEventHandler mNavigated = null;

        private WebBrowserNavigateErrorEventHandler mNavigateError = null;

        private System.EventHandler mDocumentTitleChanged = null;

        private System.EventHandler mDocumentStarted = null;

        private System.Windows.Forms.WebBrowserDocumentCompletedEventHandler mDocumentCompleted = null;

        private System.EventHandler mCloseRequested = null;

        private System.EventHandler<TextInputRequestedEventArgs> mTextInputRequested = null;

        private System.EventHandler<System.ComponentModel.CancelEventArgs> mFormSubmitRequested = null;

        private uint mConnectionTimeout;
        #endregion

        /// <summary>
        /// The WebKit view the browser shows.
        /// </summary>
        internal IWebView WebView
        {
            get { return mWebView; }
        }

        /// <summary>
        /// The HTML document shown, or null when the page is not HTML.
        /// </summary>
        public IDOMHTMLDocument HTMLDocument
        {
            get { return Document as IDOMHTMLDocument; }
        }
    }
}
