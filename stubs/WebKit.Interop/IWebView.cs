// Stand-in for IWebView of Apple's WebKit for Windows COM type library (WebKit.Interop); the native WebKit.dll is not here.

namespace WebKit.Interop
{
    /// <summary>
    /// WebKit COM interface IWebView.
    /// </summary>
    public interface IWebView
    {
        /// <summary>Main frame of the view.</summary>
        IWebFrame MainFrame { get; }

        /// <summary>Loads the page at the URL into the main frame.</summary>
        void setMainFrameURL(string urlString);
    }
}
