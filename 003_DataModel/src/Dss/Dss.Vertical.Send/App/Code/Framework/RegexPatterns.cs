
namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Class to store the single line regular expression patterns for the CU.
    /// </summary>
    public static class RegexPatterns
    {
        /// <summary>
        /// RegEx pattern to validate the Novell LAN nds tree.
        /// </summary>
        public static string LANNdsTree { get; }

        /// <summary>
        /// RegEx pattern to validate the AnalogFax domain credentials.
        /// </summary>
        public static string AnalogFaxDomainCredentials { get; }

        /// <summary>
        /// RegEx pattern to validate the FTP user name for fax archives.
        /// </summary>
        public static string FaxArchiveFTPUserName { get; }

        /// <summary>
        /// RegEx pattern to validate the fax archive destination.
        /// </summary>
        public static string FaxArchiveDestination { get; }

        /// <summary>
        /// RegEx pattern to validate the prefix for a filename being saved to file.
        /// </summary>
        public static string FileNamePrefix { get; }

        /// <summary>
        /// RegEx pattern to validate the folder path for a folder being saved to file.
        /// This pattern does not allow a UNC path.
        /// </summary>
        public static string FolderName { get; }

        /// <summary>
        /// RegEx pattern to validate the character contents of a billing code prior to telephone number formatting.
        /// </summary>
        public static string BillingCode { get; }

        /// <summary>
        /// RegEx pattern to validate the character contents of field containing a billing code before telephone number formatting has been applied.
        /// </summary>
        public static string BillingCodeCharacters { get; }

        /// <summary>
        /// RegEx pattern to validate the character contents of a fax number prior to telephone number formatting.
        /// </summary>
        public static string FaxNumber { get; }

        /// <summary>
        /// RegEx pattern to validate the contents of the domain name portion of a credential.
        /// </summary>
        public static string DomainName { get; }

        /// <summary>
        /// RegEx pattern to validate the contents of the user name portion of a credential.
        /// </summary>
        public static string UserName { get; }

        /// <summary>
        /// RegEx pattern to validate the contents of the Novell NDS Tree address.
        /// </summary>
        public static string NDSTree { get; }

        /// <summary>
        /// RegEx pattern to validate the contents of the Novell NDS Context.
        /// </summary>
        public static string NDSContenxt { get; }

        /// <summary>
        /// RegEx pattern to validate the contents of the UNC folder path.
        /// </summary>
        public static string UNCFolderPath { get; }

        /// <summary>
        /// RegEx pattern to validate the contents of the UNC folder path for an Mfp.
        /// </summary>
        public static string UNCFolderPathMfp { get; }

        /// <summary>
        /// RegEx pattern to validate the contents of an e-mail address.
        /// </summary>
        public static string EmailAddress { get; }

        /// <summary>
        /// RegEx pattern to validate the contents of an e-mail address.
        /// </summary>
        public static string LooseEmailAddress { get; } = @"(^([^@\f\n\r\t\v\x85\p{Z}]+)@([^@\f\n\r\t\v\x85\p{Z}]+)$)";
    }
}
