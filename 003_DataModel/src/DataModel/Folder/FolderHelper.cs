using IXVEVO.Common.System.Diagnostics;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Folder
{
    /// <summary>
    /// contains helper methods for folder related functionality.
    /// </summary>
    internal static class FolderHelper
    {
        /// <summary>
        /// trace object
        /// </summary>
        static HPTrace _trace;
    }
}
