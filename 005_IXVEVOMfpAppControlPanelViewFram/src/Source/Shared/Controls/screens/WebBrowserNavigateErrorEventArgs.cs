using System.ComponentModel;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Event data for a navigation error raised by the browser.
    /// </summary>
    public class WebBrowserNavigateErrorEventArgs : CancelEventArgs
    {
        /// <summary>
        /// Derives from CancelEventArgs so a handler can set Cancel; the data itself is read-only
        /// through private setters.
        /// </summary>
        private string mUrl;
        private HPWebKitBrowser.BrowserError mErrorType;
        private int mErrorCode;

        /// <summary>
        /// The URL that failed to load
        /// </summary>
        public string Url
        {
            get { return mUrl; }
            private set { mUrl = value; }
        }

        /// <summary>
        /// The kind of error
        /// </summary>
        public HPWebKitBrowser.BrowserError ErrorType
        {
            get { return mErrorType; }
            private set { mErrorType = value; }
        }

        /// <summary>
        /// The error code
        /// </summary>
        public int ErrorCode
        {
            get { return mErrorCode; }
            private set { mErrorCode = value; }
        }
    }
}
