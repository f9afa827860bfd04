// Stand-in for WebMutableURLRequest of Apple's WebKit for Windows COM type library (WebKit.Interop); the native WebKit.dll is not here.

namespace WebKit.Interop
{
    /// <summary>
    /// WebKit COM interface WebMutableURLRequest.
    /// </summary>
    public interface WebMutableURLRequest : IWebURLRequest
    {
    }
}
