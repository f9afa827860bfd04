using System.Configuration;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Preferences of the control panel application, read from the application's settings (appSettings).
    /// </summary>
    public static class ApplicationPreferences
    {
        /// <summary>
        /// Value of a preference, or <paramref name="defaultValue"/> when it is not set.
        /// </summary>
        public static object GetPreference(string name, object defaultValue)
        {
            string value = ConfigurationManager.AppSettings[name];
            return (value != null) ? value : defaultValue;
        }
    }
}
