namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// Kind of form a launch command shows.
    /// </summary>
    public enum FormType
    {
        /// <summary>A form shown without being asked for (status, error).</summary>
        Unexpected = 0
    }
}
