using System;

namespace IXVEVO.Mfp.Pja.Folder
{
    /// <summary>
    /// A folder destination of a send-to-folder job that is a Windows share, a Novell file system folder or an FTP folder (the data source of the mixed folder destination binding). No line of the code base reads a member of it.
    /// </summary>
    [Serializable]
    public class MixedFolderDestination
    {
    }
}
