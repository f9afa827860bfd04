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
