namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// Why a form or popup was closed.
    /// </summary>
    public enum ClosingReason
    {
        /// <summary>No reason given (the form closed itself).</summary>
        None = 0,
        /// <summary>Closed by the user.</summary>
        UserAction,
        /// <summary>Closed because its timeout elapsed.</summary>
        Timeout,
        /// <summary>Closed because the control panel was reset to the home screen.</summary>
        Reset
    }
}
