using System.Globalization;
using System.Resources;

namespace IXVEVO.Dss.App.ConfigurationUtility.LocalizedDisplayStrings
{
    /// <summary>
    /// The Configuration Utility's localized display strings, looked up by string id in the
    /// LocalizedStrings resources of the current UI culture; an id without a resource shows as the id itself.
    /// </summary>
    public static class LocalizedStrings
    {
        private static readonly ResourceManager s_ResourceManager =
            new ResourceManager("IXVEVO.Dss.App.ConfigurationUtility.LocalizedDisplayStrings.LocalizedStrings", typeof(LocalizedStrings).Assembly);

        /// <summary>
        /// Returns the localized string of <paramref name="stringId"/>.
        /// </summary>
        public static string GetString(string stringId)
        {
            if (string.IsNullOrEmpty(stringId))
            {
                return string.Empty;
            }
            try
            {
                return s_ResourceManager.GetString(stringId, CultureInfo.CurrentUICulture) ?? stringId;
            }
            catch (MissingManifestResourceException)
            {
                return stringId;
            }
        }

        /// <summary>
        /// "Store" (receive-fax schedule event).
        /// </summary>
        public static string Store
        {
            get { return GetString("Store"); }
        }

        /// <summary>
        /// "Print" (receive-fax schedule event).
        /// </summary>
        public static string Print
        {
            get { return GetString("Print"); }
        }

        /// <summary>
        /// Format of a time of day shown to the user: the short time pattern of the current culture.
        /// </summary>
        public static string FormatTimeString
        {
            get { return CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern; }
        }
    }
}
