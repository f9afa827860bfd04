/*
 * Static settings and state for service backup and restore: the backup version file name, an
 * encryption option for background backup, an encrypted-mode flag and an error flag. All of them
 * are shared by every caller in the application domain.
 */
namespace IXVEVO.Dss.App.Web.Services
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Xsl;
    using System.Xml.Serialization;
    using System.Xml.XPath;
    using System.IO.Compression;
    using System.Security.Cryptography;

    using IXVEVO.Dss.App.Web.Framework;
    using IXVEVO.Dss.App.Web.Services.ConfigUtility;
    using IXVEVO.Mfp.App.Framework;
    using IXVEVO.Mfp.App.Web.Services;
    using IXVEVO.Mfp.App.Web.Services.Framework;


    public class ServiceBackupRestore
    {
        /// <summary>
        /// Because this is a const, the name is copied into calling assemblies when they are
        /// compiled, so changing it means those callers must be rebuilt.
        /// </summary>
        public const string BACKUP_VERSION_FILENAME = "BackupVersion.txt";
        private static bool mBackupEncryptionMode;
        internal static bool _errorOccured;
        private static Boolean mencryptedmode;

        /// <summary>
        /// Encryption option for background backup
        /// </summary>
        public static bool BackupEncryptionMode
        {
            get;
            set;
        }

        public static bool ErrorOccured { get; }

        public static Boolean EncryptedMode { get; set; }

    }
}
