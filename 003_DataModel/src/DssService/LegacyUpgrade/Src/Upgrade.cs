/*
 * Holds the names the legacy upgrade works with: an output folder, subfolders for each kind of
 * data, an error log file, file search patterns, a log line format, the local service address and
 * two XML file names.
 */
using HP.Common.System.Components;
using IXVEVO.Dss.App.Web.Services;

namespace IXVEVO.Dss.App.LegacyUpgrade
{
    /// <summary>
    /// Upgrades data of a legacy installation
    /// </summary>
    [UnmanagedComponent("LegacyUpgrade")]
    public class Upgrade : ILegacyUpgrade
    {
        /// <summary>
        /// Unlike the subfolder names below, it has no leading backslash.
        /// </summary>
        private const string OUTPUT_DIR = "DssCrawlerOutput";
        /// <summary>
        /// Subfolder names start with a backslash so they can be appended directly to a base path.
        /// </summary>
        private const string DBEMAILFAX_DIR = @"\DbEmailFax";
        private const string DSEND_DIR = @"\DigitalSending";
        private const string EMAIL_DIR = @"\Email";
        private const string FAX_DIR = @"\Fax";
        private const string FOLDER_DIR = @"\Folder";
        private const string MFP_DIR = @"\Mfp";
        private const string PAB_DIR = @"\PersonalAddressBook";
        private const string SYSCFG_DIR = @"\SystemConfiguration";
        private const string WORKFLOW_DIR = @"\Workflow";
        private const string LICENSE_DIR = @"\License";
        private const string ERROR_LOG = @"\Error.log";
        private const string SEARCH_XML = "*.xml";
        private const string SEARCH_BIN = "*.bin";
        private const string SEARCH_CSV = "*.csv";
        private const string SEARCH_TXT = "*.txt";
        private const string SEARCH_ALL = "*.*";
        /// <summary>
        /// The second argument is right-aligned in a field of 30 characters.
        /// </summary>
        private const string LOG_FORMAT = "{0:yyyy.MM.dd HH.mm.ss.ms} : {1,30}";
        private const string digitalSendingServiceAddress = "https://localhost:7627/digitalsending";
        private const string PROMPTLIST_XML = "PromptList.xml";
        private const string PRINTERPREFERENCES_XML = "PrinterPreferences.xml";
    }
}
