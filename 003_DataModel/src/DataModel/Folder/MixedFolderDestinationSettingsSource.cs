using System.Collections.Generic;
using IXVEVO.Common.System.Security;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Folder
{
    /// <summary>
    /// The settings of a mixed folder destination (Windows share, Novell file system or FTP folder) as the mixed folder
    /// destination binding edits them; the binding holds one set as current and one as loaded values for its dirty check.
    /// </summary>
    public class MixedFolderDestinationSettingsSource
    {
        /// <summary>
        /// Creates the settings with credentials of any of the types a folder destination accepts.
        /// </summary>
        public MixedFolderDestinationSettingsSource()
        {
            // Simple, Domain and Novell cover the credentials that Windows share, Novell and FTP
            // destinations use. The binding is made once here and its setter is private, so the
            // instance never changes.
            CredentialsBinding = new CredentialsBinding(new List<CredentialTypes> { CredentialTypes.Simple, CredentialTypes.Domain, CredentialTypes.Novell });
        }

        public string DisplayName { get; set; }

        public string UncPath { get; set; }

        public bool RestrictSubFolderAccessToUser { get; set; }

        public MixedFolderDestinationType DestinationType { get; set; }

        public bool AllowDirectoryCreation { get; set; }

        public CredentialsBinding CredentialsBinding { get; private set; }

        /// <summary>
        /// These three flags are independent properties, and nothing in this class keeps only one
        /// of them true.
        /// </summary>
        public bool UseSignInCredentials { get; set; }

        public bool UseCommonSignInCredentials { get; set; }

        public bool UseTheseSignInCredentials { get; set; }

        /// <summary>
        /// This stays 0 until it is set.
        /// </summary>
        public int FtpPort { get; set; }

        public string FtpServer { get; set; }

        public string FtpPath { get; set; }
    }
}
