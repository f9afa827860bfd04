/*
 * Lists three COM-visible scrollbar sizes with fixed integer codes 0 to 2.
 */
using System.Runtime.InteropServices;

namespace WebKit.Interop
{
    [ComVisible(true)]
    public enum WebScrollBarControlSize
    {
        WebRegularScrollbar = 0,
        WebSmallScrollbar = 1,
        WebMiniScrollbar = 2
    }
}
