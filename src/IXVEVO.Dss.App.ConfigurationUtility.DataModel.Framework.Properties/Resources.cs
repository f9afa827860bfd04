using System.Globalization;
using System.Resources;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.Properties
{
    /// <summary>
    /// The strings of the Configuration Utility data-model framework, looked up by name in its Resources of the
    /// current UI culture; a name without a resource (no .resx is in the tree) shows as the name itself.
    /// </summary>
    public static class Resources
    {
        private static readonly ResourceManager s_ResourceManager =
            new ResourceManager("IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.Properties.Resources", typeof(Resources).Assembly);

        /// <summary>
        /// Unit shown after the range of the SMTP server's maximum message size.
        /// </summary>
        public static string SmtpServerMaximumMessageFileSize
        {
            get { return GetString("SmtpServerMaximumMessageFileSize"); }
        }

        /// <summary>
        /// Conflict shown when a quick set has no name.
        /// </summary>
        public static string ScanQuickSetMissingNameConflict
        {
            get { return GetString("ScanQuickSetMissingNameConflict"); }
        }

        /// <summary>
        /// How to resolve a quick set without a name.
        /// </summary>
        public static string ScanQuickSetMissingNameConflictDetail
        {
            get { return GetString("ScanQuickSetMissingNameConflictDetail"); }
        }

        /// <summary>
        /// Conflict shown when two quick sets have the same name.
        /// </summary>
        public static string ScanQuickSetDuplicateNameConflict
        {
            get { return GetString("ScanQuickSetDuplicateNameConflict"); }
        }

        /// <summary>
        /// How to resolve two quick sets with the same name.
        /// </summary>
        public static string ScanQuickSetDuplicateNameConflictDetail
        {
            get { return GetString("ScanQuickSetDuplicateNameConflictDetail"); }
        }

        private static string GetString(string name)
        {
            try
            {
                return s_ResourceManager.GetString(name, CultureInfo.CurrentUICulture) ?? name;
            }
            catch (MissingManifestResourceException)
            {
                return name;
            }
        }
    }
}
