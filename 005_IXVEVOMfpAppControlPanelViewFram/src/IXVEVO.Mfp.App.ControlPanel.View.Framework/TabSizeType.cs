using System;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Size of a tab.
    /// </summary>
    [Serializable]
    public enum TabSizeType
    {
        /// <summary>Normal</summary>
        Normal = 0,
        /// <summary>Wide</summary>
        Wide = 1,
        /// <summary>Large tabs</summary>
        SizeLarge = 2
    }
}
