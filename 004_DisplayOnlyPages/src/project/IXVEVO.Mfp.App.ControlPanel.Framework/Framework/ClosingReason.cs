namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// Why a form or popup was closed.
    /// </summary>
    public enum ClosingReason
    {
        /// <summary>No reason given (the form closed itself).</summary>
        None = 0,
        /// <summary>The form was closed.</summary>
        Closed
    }
}
