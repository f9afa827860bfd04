using System.Drawing.Drawing2D;
using IXVEVO.Mfp.App.ControlPanel.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Constants for the HPRadioButtonListItem control.
    /// </summary>
    public enum HPRadioButtonGridDisplayImage
    {
        /// <summary>
        /// None
        /// </summary>
        None = 0,

        /// <summary>
        /// Squiggly line
        /// </summary>
        SquigglyLine = 1,

        /// <summary>
        /// Page
        /// </summary>
        Page = 2
    }
}
