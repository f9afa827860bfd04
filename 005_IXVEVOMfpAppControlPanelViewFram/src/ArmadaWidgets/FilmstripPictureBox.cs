using System.Drawing;
using System.Windows.Forms;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    public class FilmstripPictureBox : PictureBox
    {
        /// <summary>
        /// These are pixel offsets measured from the left edge of the box.
        /// </summary>
        private const int sLeftEffectStartLoc = 24;
        private const int sLeftEffectEndLoc = 60;
        private const int sTeeth = 12;

        //Linking the mLocation field with the base class' Location property to ensure that the Paint event will
        //cause the picture box to render at the newly updated location
        private Point mLocation;

        private Point[] mPolygon;

        private static int LeftEffectStartLoc
        {
            get { return sLeftEffectStartLoc; }
        }

        private static int LeftEffectEndLoc
        {
            get { return sLeftEffectEndLoc; }
        }

        /// <summary>
        /// The right effect mirrors the left one, starting LeftEffectEndLoc pixels in from Right.
        /// For example, Right 200 gives 140.
        /// </summary>
        private int RightEffectStartLoc
        {
            get { return this.Right - (LeftEffectEndLoc); }
        }
    }
}
