using System;

namespace IXVEVO.Dss.App.Dsmp.Framework
{
    /// <summary>
    /// Logon methods for configured folders.
    /// </summary>
    [Flags]
    public enum ConfigFolderLogonMethods
    {
        DEFAULT_USER_CREDENTIALS = 0,
        MFP_USER_CREDENTIALS = 1,
        /// <summary>
        /// A count of the predefined methods, not a method itself.
        /// </summary>
        NUMBER_OF_PREDEFINED_FOLDER_LOGON_METHODS = 2,
    }
}
