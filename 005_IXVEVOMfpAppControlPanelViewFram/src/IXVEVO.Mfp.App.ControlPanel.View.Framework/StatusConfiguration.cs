namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Activation status configuration.
    /// </summary>
    public enum StatusConfiguration
    {
        /// <summary>Activated</summary>
        Activated = 0,
        /// <summary>Not activated</summary>
        NonActivated = 1,
        /// <summary>None</summary>
        None = 2,
        /// <summary>Shows contention (flag)</summary>
        Contention = 4,
        /// <summary>Shows status (flag)</summary>
        Status = 8,
        /// <summary>Shows security (flag)</summary>
        Security = 16
    }
}
