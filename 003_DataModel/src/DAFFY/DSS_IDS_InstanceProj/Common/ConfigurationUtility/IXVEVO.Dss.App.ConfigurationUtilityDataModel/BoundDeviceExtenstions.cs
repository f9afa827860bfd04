using IXVEVO.Dss.App.Types;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public static class BoundDeviceExtenstions
    {
        private static bool mQuicksetHidden;

        public static bool IsQuicksetHidden
        {
            get { return mQuicksetHidden; }
        }

        /// <summary>
        /// True when the device has the preferences feature (its preferences can be part of a template).
        /// </summary>
        public static bool IsPreferencesSupported(this BoundDevice device)
        {
            // A device without a feature list counts as not supporting preferences. The feature
            // name has to match exactly, case included.
            return device.DeviceFeatures != null && System.Array.Exists(device.DeviceFeatures, feature => feature.FeatureName == AppConstants.DeviceFeatures.PreferencesFeatureName);
        }

    }
}
