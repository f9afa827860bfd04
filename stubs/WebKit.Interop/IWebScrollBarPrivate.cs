// Stand-in for IWebScrollBarPrivate of Apple's WebKit for Windows COM type library (WebKit.Interop); the native WebKit.dll is not here.

namespace WebKit.Interop
{
    /// <summary>
    /// WebKit COM interface IWebScrollBarPrivate.
    /// </summary>
    public interface IWebScrollBarPrivate
    {
    }
}
