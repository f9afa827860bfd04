namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// Result a form reports when it closes.
    /// </summary>
    public enum FormResult
    {
        /// <summary>No result yet</summary>
        None,
        /// <summary>Confirmed</summary>
        Ok,
        /// <summary>Cancelled</summary>
        Cancel
    }
}
