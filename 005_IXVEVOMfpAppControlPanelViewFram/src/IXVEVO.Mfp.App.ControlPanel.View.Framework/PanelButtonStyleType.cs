using System;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Style of a panel button.
    /// </summary>
    [Serializable]
    public enum PanelButtonStyleType
    {
        /// <summary>Large settings button</summary>
        LargeSettingsButton = 0,
        /// <summary>Small settings button</summary>
        SmallSettingsButton = 1,
        /// <summary>Large button</summary>
        Large = 2,
        /// <summary>Small button</summary>
        Small = 3,
        /// <summary>Application button</summary>
        AppButton = 4
    }
}
