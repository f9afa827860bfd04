/*
 * Names four scroll directions with fixed codes 0 to 3 for COM callers.
 */
using System.Runtime.InteropServices;

namespace WebKit.Interop
{
    [ComVisible(true)]
    public enum WebScrollDirection
    {
        WebScrollUp = 0, 
        WebScrollDown = 1, 
        WebScrollLeft = 2, 
        WebScrollRight = 3
    }
}
