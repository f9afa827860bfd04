// Stand-in for WebScrollBar of Apple's WebKit for Windows COM type library (WebKit.Interop); the native WebKit.dll is not here.

namespace WebKit.Interop
{
    /// <summary>
    /// WebKit COM interface WebScrollBar.
    /// </summary>
    public interface WebScrollBar : IWebScrollBarPrivate
    {
    }
}
