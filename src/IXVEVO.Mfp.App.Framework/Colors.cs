using System.Drawing;

namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Colour helpers of the control-panel controls (shading of a control's face).
    /// </summary>
    public static class Colors
    {
        /// <summary>
        /// Returns <paramref name="color"/> brightened by <paramref name="percent"/> percent: each of red, green and
        /// blue moves that share of the way towards white; the alpha stays.
        /// </summary>
        public static Color Brighter(Color color, int percent)
        {
            return Color.FromArgb(color.A, Brighter(color.R, percent), Brighter(color.G, percent), Brighter(color.B, percent));
        }

        private static int Brighter(int channel, int percent)
        {
            return channel + (255 - channel) * percent / 100;
        }
    }
}
