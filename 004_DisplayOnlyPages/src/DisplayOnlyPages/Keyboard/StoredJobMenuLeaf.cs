namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// A stored job in the stored-job menu tree: a leaf of a folder's protected or non-protected jobs
    /// (see <see cref="FolderMenuContainer"/>).
    /// </summary>
    public class StoredJobMenuLeaf : MenuItem
    {
    }
}
