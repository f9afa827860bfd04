// Stand-in for WebKitCaretStyle of Apple's WebKit for Windows COM type library (WebKit.Interop); the native WebKit.dll is not here.

namespace WebKit.Interop
{
    /// <summary>
    /// WebKit enumeration WebKitCaretStyle.
    /// </summary>
    public enum WebKitCaretStyle
    {
        WebKitCaretStyleDefault = 0
    }
}
