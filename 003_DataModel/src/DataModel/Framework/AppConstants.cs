namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Constants of the Configuration Utility.
    /// </summary>
    public static class AppConstants
    {
        /// <summary>
        /// Names of the device features the DSS reports in BoundDevice.DeviceFeatures.
        /// </summary>
        public static class DeviceFeatures
        {
            public const string FolderAccessFeatureName = "FolderAccess";

            public const string PreferencesFeatureName = "Preferences";
        }
    }
}
