using System;

namespace IXVEVO.Mfp.Pja.Folder
{
    /// <summary>
    /// A folder on an FTP server a send-to-folder job saves to. No line of the code base reads a member of it.
    /// </summary>
    [Serializable]
    public class FtpDestination
    {
    }
}
