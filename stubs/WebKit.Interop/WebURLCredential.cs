// Stand-in for WebURLCredential of Apple's WebKit for Windows COM type library (WebKit.Interop); the native WebKit.dll is not here.

namespace WebKit.Interop
{
    /// <summary>
    /// WebKit COM interface WebURLCredential.
    /// </summary>
    public interface WebURLCredential : IWebURLCredential
    {
    }
}
