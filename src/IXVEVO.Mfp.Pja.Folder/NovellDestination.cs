using System;

namespace IXVEVO.Mfp.Pja.Folder
{
    /// <summary>
    /// A Novell file system folder a send-to-folder job saves to by UNC path. No line of the code base reads a member of it.
    /// </summary>
    [Serializable]
    public class NovellDestination
    {
    }
}
