namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// Panel a component is shown on.
    /// </summary>
    public enum ComponentPanelType
    {
        /// <summary>No panel</summary>
        None,
        /// <summary>Full form</summary>
        Form,
        /// <summary>Dialog over a form</summary>
        Dialog
    }
}
