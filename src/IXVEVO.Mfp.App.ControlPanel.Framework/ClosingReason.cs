namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// Why a form was closed.
    /// </summary>
    public enum ClosingReason
    {
        /// <summary>Not closed</summary>
        None,
        /// <summary>Closed by its own controls</summary>
        Closed,
        /// <summary>Closed by a reset to the home screen</summary>
        Reset
    }
}
