// Stand-in for _RemotableHandle of Apple's WebKit for Windows COM type library (WebKit.Interop); the native WebKit.dll is not here.

namespace WebKit.Interop
{
    /// <summary>
    /// Remotable handle (wireHDC) as the WebKit type library marshals it.
    /// </summary>
    public struct _RemotableHandle
    {
        public int fContext;
        public int u;
    }
}
