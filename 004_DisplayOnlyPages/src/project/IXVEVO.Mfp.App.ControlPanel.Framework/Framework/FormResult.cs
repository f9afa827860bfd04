namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// Result of a form or popup once it has closed.
    /// </summary>
    public enum FormResult
    {
        /// <summary>No result (the form has not closed through a button).</summary>
        None = 0,
        /// <summary>Closed with OK.</summary>
        Ok,
        /// <summary>Closed with Cancel.</summary>
        Cancel
    }
}
