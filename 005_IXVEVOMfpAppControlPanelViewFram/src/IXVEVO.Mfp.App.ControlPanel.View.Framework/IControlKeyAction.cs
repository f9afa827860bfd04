namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Defines the behavior for a control that interact with the Enter/Escape key
    /// </summary>
    public interface IControlKeyAction
    {
        /// <summary>
        /// Indicates if the control wants to intercept the Enter key press
        /// </summary>
        bool EnterKey
        {
            // Both flags are settable, so a control can claim or release these keys at run time.
            get;
            set;
        }

        /// <summary>
        /// Indicates if the control wants to intercept the Escape key press
        /// </summary>
        bool EscapeKey
        {
            get;
            set;
        }
    }
}
