namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// What happened to a folder of the stored-job list (see <see cref="StoredJobEventArgs"/>).
    /// </summary>
    public enum FolderEvent
    {
        /// <summary>The folder was updated: re-display it, the tree need not be re-built.</summary>
        Updated
    }
}
