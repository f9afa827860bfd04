/*
 * Each scrollbar part takes its own bit, so parts combine as flags.
 */
using System.Runtime.InteropServices;

namespace WebKit.Interop
{
    [ComVisible(true)]
    public enum WebScrollbarControlPart
    {
      WebNoScrollPart = 0, 
      WebBackButtonPart = 1,
      WebBackTrackPart = 2,
      WebThumbPart = 4,
      WebForwardTrackPart = 8,
      WebForwardButtonPart = 16,
      /// <summary>
      /// -1 has every bit set, so it overlaps each part flag above.
      /// </summary>
      WebAllParts = -1
    }
}
