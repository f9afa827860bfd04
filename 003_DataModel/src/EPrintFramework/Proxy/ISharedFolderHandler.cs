using IXVEVO.Dss.App.Types;

namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// Defines the contract with callers who will handle shared Folders
    /// </summary>
    public interface ISharedFolderHandler
    {
        /// <summary> Updates the folder information. </summary>
        void UpdateSharedFolders();
    }
}
