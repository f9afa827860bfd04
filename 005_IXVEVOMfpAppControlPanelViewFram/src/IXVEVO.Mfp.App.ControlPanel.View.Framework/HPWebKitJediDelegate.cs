using WebKit.Interop;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Loads pages into the web view of an <see cref="HPWebKitBrowser"/> under the rules of the
    /// <see cref="HPWebBrowser"/> (web links, non HTML content, directories) and keeps the load state.
    /// </summary>
    public class HPWebKitJediDelegate : IWebJediDelegate
    {
        private readonly HPWebKitBrowser mBrowser;

        /// <summary>
        /// Creates the delegate of a browser.
        /// </summary>
        public HPWebKitJediDelegate(HPWebKitBrowser browser)
        {
            mBrowser = browser;
        }

        /// <summary>Whether links to web addresses may be followed.</summary>
        public bool AllowWeb { get; set; }

        /// <summary>Whether content other than HTML may be shown.</summary>
        public bool AllowNonHtml { get; set; }

        /// <summary>Whether directory listings may be shown.</summary>
        public bool AllowDirectories { get; set; }

        /// <summary>Load state of the page.</summary>
        public HPWebKitBrowser.ContentLoadState ContentState { get; set; }

        /// <summary>Error of the last load.</summary>
        public HPWebKitBrowser.BrowserError Error { get; set; }

        /// <summary>Error text WebKit reported.</summary>
        public string WebKitError { get; set; }

        /// <summary>Whether the page is scrolled to its bottom.</summary>
        public bool ScrolledToBottom { get; set; }

        /// <summary>Whether the page is scrolled to its top.</summary>
        public bool ScrolledToTop { get; set; }

        /// <summary>
        /// Shows a fragment of HTML as the body of a page.
        /// </summary>
        public void LoadContent(string content, string baseUrl)
        {
            LoadHtml("<html><body>" + content + "</body></html>", baseUrl);
        }

        /// <summary>
        /// Shows a whole HTML document.
        /// </summary>
        public void LoadHtml(string html, string baseUrl)
        {
            StartLoad();
            mBrowser.WebView.MainFrame.loadHTMLString(html, baseUrl);
        }

        /// <summary>
        /// Loads the page at a URL.
        /// </summary>
        public void NavigateTo(string url)
        {
            StartLoad();
            mBrowser.WebView.setMainFrameURL(url);
        }

        private void StartLoad()
        {
            ContentState = HPWebKitBrowser.ContentLoadState.Loading;
            Error = HPWebKitBrowser.BrowserError.NoError;
            ScrolledToTop = true;
            ScrolledToBottom = false;
        }
    }
}
