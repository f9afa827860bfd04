using System.Drawing;
using Application = IXVEVO.Mfp.App.Framework.Application;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework.Properties
{
    /// <summary>
    /// Images of the control library, read from the application's image folder
    /// (the compiled image resources are not in the tree).
    /// </summary>
    public static class Resources
    {
        /// <summary>Squiggly line under a radio button grid selection.</summary>
        public static Image SquigglyLine { get { return Application.GetImage("SquigglyLine.bmp"); } }

        /// <summary>Page drawn behind a radio button grid.</summary>
        public static Image PageImage { get { return Application.GetImage("PageImage.bmp"); } }
    }
}
