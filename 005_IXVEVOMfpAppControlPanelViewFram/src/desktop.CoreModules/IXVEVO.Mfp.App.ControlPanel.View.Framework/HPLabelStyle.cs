using System.Windows.Forms;
using System.Drawing;
using IXVEVO.Mfp.App.ControlPanel.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Font styles available for use in HPFontRegistry. There are currently four styles.
    /// </summary>
    public enum HPLabelStyle
    {
        /// <summary>
        /// BodyText 1275x1650 Style
        /// </summary>
        BodyText = 0,
        /// <summary>
        /// Small Title 1275x1650 Style
        /// </summary>
        SmallTitle = 1,
        /// <summary>
        /// Dialog Title 1275x1650 Style
        /// </summary>
        DialogTitle = 2,
        /// <summary>
        /// Major Mode Title 1275x1650 Style
        /// </summary>
        MajorModeTitle = 3,
        /// <summary>No style</summary>
        None = 4
    }
}
