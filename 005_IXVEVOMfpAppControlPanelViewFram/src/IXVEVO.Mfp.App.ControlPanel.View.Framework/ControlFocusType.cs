namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
	/// <summary>
	/// Control Focus Types used to determine what area of the form that needs to be redrawn
	/// when a Child Control receives a focus or lose focus
	/// </summary>
    public enum ControlFocusType
    {
        /// <summary>
        /// Parent control is focused and has no child that can take focus
        /// </summary>
        FocusedNoChildren,

        /// <summary>
        /// Parent control is focused and none of the child control is focused
        /// </summary>
        FocusedWithNoChildFocused,

        /// <summary>
        /// Parent control is focused and one of its child contro is focused
        /// </summary>
        FocusedWithChildrenFocused,

        /// <summary>
        /// A child control is focused and its container needs a different graphic for its focused state
        /// </summary>
        SpecialFocus,

        /// <summary>
        /// Child control is not focused
        /// </summary>
        NoFocus
    }
}
