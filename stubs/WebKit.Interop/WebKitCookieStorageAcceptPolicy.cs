// Stand-in for WebKitCookieStorageAcceptPolicy of Apple's WebKit for Windows COM type library (WebKit.Interop); the native WebKit.dll is not here.

namespace WebKit.Interop
{
    /// <summary>
    /// WebKit enumeration WebKitCookieStorageAcceptPolicy.
    /// </summary>
    public enum WebKitCookieStorageAcceptPolicy
    {
        WebKitCookieStorageAcceptPolicyAlways = 0,
        WebKitCookieStorageAcceptPolicyNever = 1,
        WebKitCookieStorageAcceptPolicyOnlyFromMainDocumentDomain = 2
    }
}
