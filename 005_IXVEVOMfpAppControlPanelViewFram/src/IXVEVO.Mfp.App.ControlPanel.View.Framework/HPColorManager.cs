using System.Drawing;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Colors of the HP controls.
    /// </summary>
    public sealed class HPColorManager
    {
        private static readonly HPColorManager sInstance = new HPColorManager();

        private HPColorManager()
        {
            LabelTextColor = Color.Black;
        }

        /// <summary>
        /// The color manager.
        /// </summary>
        public static HPColorManager Instance
        {
            get { return sInstance; }
        }

        /// <summary>
        /// Color of label text.
        /// </summary>
        public Color LabelTextColor { get; set; }
    }
}
