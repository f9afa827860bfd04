// Stand-in for _WebURLRequestCachePolicy of Apple's WebKit for Windows COM type library (WebKit.Interop); the native WebKit.dll is not here.

namespace WebKit.Interop
{
    /// <summary>
    /// WebKit enumeration _WebURLRequestCachePolicy.
    /// </summary>
    public enum _WebURLRequestCachePolicy
    {
        WebURLRequestUseProtocolCachePolicy = 0,
        WebURLRequestReloadIgnoringCacheData = 1,
        WebURLRequestReturnCacheDataElseLoad = 2,
        WebURLRequestReturnCacheDataDontLoad = 3
    }
}
