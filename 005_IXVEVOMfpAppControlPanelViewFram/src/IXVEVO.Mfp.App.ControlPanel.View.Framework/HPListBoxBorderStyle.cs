namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Constants for the HPListBox border style.
    /// </summary>
    public enum HPListBoxBorderStyle
    {
        /// <summary>
        /// No border
        /// </summary>
        None = 0,

        /// <summary>
        /// Fixed single outlined border
        /// </summary>
        FixedSingle = 1,

        /// <summary>
        /// 3D beveled border
        /// </summary>
        Fixed3D = 2
    }
}
