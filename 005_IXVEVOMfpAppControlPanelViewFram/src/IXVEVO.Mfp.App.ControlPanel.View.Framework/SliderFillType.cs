using System;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Fill type of a slider.
    /// </summary>
    [Serializable]
    public enum SliderFillType
    {
        /// <summary>Normal</summary>
        Normal = 0,
        /// <summary>Gradient fill</summary>
        GradientFill = 1,
        /// <summary>Color fill</summary>
        ColorFill = 2,
        /// <summary>Gradient</summary>
        Gradient = 3
    }
}
