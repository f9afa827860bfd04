/*
 * Gives COM callers the two scrollbar orientations as fixed integer codes.
 */
using System.Runtime.InteropServices;

namespace WebKit.Interop
{
    [ComVisible(true)]
    public enum WebScrollBarOrientation
    {
        WebHorizontalScrollbar = 0,
        WebVerticalScrollbar = 1
    }
}
