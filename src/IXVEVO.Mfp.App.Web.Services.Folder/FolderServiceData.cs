using System;

namespace IXVEVO.Mfp.App.Web.Services.Folder
{
    /// <summary>
    /// The settings of the send-to-folder service as its web service holds them (the data of the folder tab of the
    /// Configuration Utility). No line of the code base reads a member of it.
    /// </summary>
    [Serializable]
    public class FolderServiceData
    {
    }
}
