namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Implemented by a control that exposes a CRC of its content.
    /// </summary>
    public interface IContainControlCrc
    {
        /// <summary>
        /// Gets the CRC of the control
        /// </summary>
        string ControlCrc
        {
            // Callers compare successive values to tell whether the content changed.
            get;
        }
    }
}
