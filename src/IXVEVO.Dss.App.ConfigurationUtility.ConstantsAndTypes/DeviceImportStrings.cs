/*
 * Localized messages for the outcomes of a device import. Each text is looked up again from
 * LocalizedStrings every time its property is read, so it follows the current UI culture at that
 * moment. An id that has no resource shows as the id itself.
 */
using IXVEVO.Dss.App.ConfigurationUtility.LocalizedDisplayStrings;

namespace IXVEVO.Dss.App.ConfigurationUtility.ConstantsAndTypes
{
    /// <summary>
    /// Localized texts of the device import results.
    /// </summary>
    public static class DeviceImportStrings
    {
        /// <summary>
        /// Each resource id is the property name with the prefix DeviceImport. Renaming one side
        /// without the other makes that text fall back to the raw id.
        /// </summary>
        public static string UnableToCommunicate { get { return LocalizedStrings.GetString("DeviceImportUnableToCommunicate"); } }

        public static string DuplicateDeviceID { get { return LocalizedStrings.GetString("DeviceImportDuplicateDeviceID"); } }

        public static string DssNotAllowed { get { return LocalizedStrings.GetString("DeviceImportDssNotAllowed"); } }

        public static string Hijacked { get { return LocalizedStrings.GetString("DeviceImportHijacked"); } }

        public static string NotSupported { get { return LocalizedStrings.GetString("DeviceImportNotSupported"); } }

        public static string InvalidCredentials { get { return LocalizedStrings.GetString("DeviceImportInvalidCredentials"); } }

        public static string OutOfLicenses { get { return LocalizedStrings.GetString("DeviceImportOutOfLicenses"); } }
    }
}
