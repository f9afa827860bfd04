// Stand-in for WebCacheModel of Apple's WebKit for Windows COM type library (WebKit.Interop); the native WebKit.dll is not here.

namespace WebKit.Interop
{
    /// <summary>
    /// WebKit enumeration WebCacheModel.
    /// </summary>
    public enum WebCacheModel
    {
        WebCacheModelDocumentViewer = 0,
        WebCacheModelDocumentBrowser = 1,
        WebCacheModelPrimaryWebBrowser = 2
    }
}
