using System;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Alignment of a panel button.
    /// </summary>
    [Serializable]
    public enum PanelButtonAlignmentType
    {
        /// <summary>Left</summary>
        Left = 0,
        /// <summary>Right</summary>
        Right = 1
    }
}
