// Stand-in for IWebFrame of Apple's WebKit for Windows COM type library (WebKit.Interop); the native WebKit.dll is not here.

namespace WebKit.Interop
{
    /// <summary>
    /// WebKit COM interface IWebFrame.
    /// </summary>
    public interface IWebFrame
    {
        /// <summary>DOM document of the frame.</summary>
        IDOMDocument DOMDocument { get; }

        /// <summary>Loads an HTML string, relative links resolved against baseURL.</summary>
        void loadHTMLString(string @string, string baseURL);
    }
}
