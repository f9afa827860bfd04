using System;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Used to change the element/subtree visibility behavior in the user interface.
    /// </summary>
    [Flags]
    public enum VisibilityModifier
    {
        /// <summary>
        /// No visibility change
        /// </summary>
        None = 0,

        /// <summary>
        /// If the property is normally hidden, set to visible OR if
        /// the subtree is normally hidden, set to visible.
        /// </summary>
        Reverse = 1,

        /// <summary>
        /// If the property is normally visible, set to hidden.
        /// </summary>
        Hidden = 2,
    }
}
