namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// How a dialog of a sequence navigates to its neighbours (see <see cref="SequenceDialogLaunchCommand"/>).
    /// </summary>
    public enum SequenceNavigationMode
    {
        /// <summary>The default navigation of a sequence.</summary>
        Normal
    }
}
