namespace IXVEVO.Mfp.Pja.Types
{
    /// <summary>
    /// The kind of job a quick set starts; the quick-set data model of a kind is named after it
    /// (<c>FolderQuickSetDataModel</c> for <see cref="Folder"/>).
    /// </summary>
    public enum QuickSetType
    {
        /// <summary>
        /// A send-to-folder quick set.
        /// </summary>
        Folder
    }
}
