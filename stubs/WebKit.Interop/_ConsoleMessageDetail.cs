// Stand-in for _ConsoleMessageDetail of Apple's WebKit for Windows COM type library (WebKit.Interop); the native WebKit.dll is not here.

namespace WebKit.Interop
{
    /// <summary>
    /// WebKit enumeration _ConsoleMessageDetail.
    /// </summary>
    public enum _ConsoleMessageDetail
    {
        LogMessageLevel = 1,
        WarningMessageLevel = 2,
        ErrorMessageLevel = 3,
        DebugMessageLevel = 4
    }
}
