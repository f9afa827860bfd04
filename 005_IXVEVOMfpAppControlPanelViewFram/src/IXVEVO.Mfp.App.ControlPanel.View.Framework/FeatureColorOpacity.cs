using System;
namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Set of opacity levels for the FeatureColorVisible property to turn on/off the opacity in the control.
    /// </summary>
    [Serializable]
    public enum FeatureColorOpacity
    {
        /// <summary>
        /// Thirty percent opacity
        /// </summary>
        Thirty = 0,
        
        /// <summary>
        /// Fifty percent opacity
        /// </summary>
        Fifty = 1,
        
        /// <summary>
        /// Eighty percent opacity
        /// </summary>
        Eighty = 2,
        
        /// <summary>
        /// One hundred percent opacity
        /// </summary>
        OneHundred = 3
    }
}
