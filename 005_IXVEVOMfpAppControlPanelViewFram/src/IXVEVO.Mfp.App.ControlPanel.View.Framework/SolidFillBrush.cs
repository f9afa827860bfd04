using System.Drawing;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Fill of a rectangle with one colour.
    /// </summary>
    public class SolidFillBrush
    {
        /// <summary>
        /// Fill colour.
        /// </summary>
        public Color Color { get; set; }
    }
}
