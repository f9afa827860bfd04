// Stand-in for IDOMHTMLDocument of Apple's WebKit for Windows COM type library (WebKit.Interop); the native WebKit.dll is not here.

namespace WebKit.Interop
{
    /// <summary>
    /// WebKit COM interface IDOMHTMLDocument.
    /// </summary>
    public interface IDOMHTMLDocument : IDOMDocument
    {
        /// <summary>Title of the HTML document.</summary>
        string title();
    }
}
