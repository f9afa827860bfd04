using System;
using IXVEVO.Mfp.App.ControlPanel.Framework;
using System.Windows.Forms;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Type of border
    /// </summary>
    public enum HPCheckBoxBorderStyle
    {
        /// <summary> No Border </summary>
        None = 0,
        /// <summary> Check well type border </summary>
        CheckWell = 1,
        /// <summary> Custom setting type border</summary>
        CustomSetting = 2
    }
}
