// Stand-in for WebKitEditableLinkBehavior of Apple's WebKit for Windows COM type library (WebKit.Interop); the native WebKit.dll is not here.

namespace WebKit.Interop
{
    /// <summary>
    /// WebKit enumeration WebKitEditableLinkBehavior.
    /// </summary>
    public enum WebKitEditableLinkBehavior
    {
        WebKitEditableLinkDefaultBehavior = 0,
        WebKitEditableLinkAlwaysLive = 1,
        WebKitEditableLinkOnlyLiveWithShiftKey = 2,
        WebKitEditableLinkLiveWhenNotFocused = 3,
        WebKitEditableLinkNeverLive = 4
    }
}
