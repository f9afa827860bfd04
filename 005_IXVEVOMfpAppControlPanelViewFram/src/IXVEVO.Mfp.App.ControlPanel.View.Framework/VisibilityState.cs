namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Whether a grid cell is shown.
    /// </summary>
    public enum VisibilityState
    {
        /// <summary>Shown</summary>
        Visible,
        /// <summary>Hidden</summary>
        Not_Visible
    }
}
