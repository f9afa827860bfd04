/*
 * Gives COM callers four scroll step sizes, from one line to wheel input.
 */
using System.Runtime.InteropServices;

namespace WebKit.Interop
{
    [ComVisible(true)]
    public enum WebScrollGranularity
    {
      WebScrollByLine = 0,
      WebScrollByPage = 1,      
      WebScrollByDocument = 2, 
      WebScrollByWheel = 3
    }
}
