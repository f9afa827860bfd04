namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// The state of a button.
    /// </summary>
    public enum ButtonState
    {
        /// <summary>
        /// The button is not pressed
        /// </summary>
        Up = 0,
        /// <summary>
        /// The button is held down
        /// </summary>
        Down = 1,
        /// <summary>
        /// The component is grayed out
        /// </summary>
        Disabled = 2,
        /// <summary>
        /// The component is focused
        /// </summary>
        Focus = 3
    }
}
