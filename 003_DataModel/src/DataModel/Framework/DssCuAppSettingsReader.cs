using System;
using System.Collections.Generic;
using System.Configuration;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Read App.Config for various Dss-specific settings.
    /// </summary>
    public class DssCuAppSettingsReader
    {
        /// <summary>
        /// Cached on first fallback; a named section is looked up on every call.
        /// </summary>
        private static System.Collections.Specialized.NameValueCollection mAppSettings;

        /// <summary>
        /// Returns the settings of a category: the App.Config section of that name, else appSettings.
        /// </summary>
        private static System.Collections.Specialized.NameValueCollection GetSettings(string category)
        {
            System.Collections.Specialized.NameValueCollection section =
                ConfigurationManager.GetSection(category) as System.Collections.Specialized.NameValueCollection;
            // A missing section, or one not a NameValueCollection, falls back to appSettings, and
            // the key is then read there.
            if (section != null)
            {
                return section;
            }
            if (mAppSettings == null)
            {
                mAppSettings = ConfigurationManager.AppSettings;
            }
            return mAppSettings;
        }

        /// <summary>
        /// Returns the value of a setting, or null when it is not configured.
        /// </summary>
        public string GetValue(string category, string key)
        {
            return GetSettings(category)[key];
        }

        /// <summary>
        /// Returns a comma separated setting as a list, or null when it is not configured.
        /// </summary>
        public List<String> GetValueAsList(string category, string key)
        {
            string value = GetValue(category, key);
            if (value == null)
            {
                return null;
            }
            List<String> list = new List<String>();
            foreach (string item in value.Split(','))
            {
                // Blank items are dropped: "a, ,b," gives [a, b]. An all-blank value gives an
                // empty list, not null.
                if (item.Trim().Length > 0)
                {
                    list.Add(item.Trim());
                }
            }
            return list;
        }

        /// <summary>
        /// Returns an integer setting, or <paramref name="defaultValue"/> when it is not configured or not a number.
        /// </summary>
        public int GetValueAsInt(string category, string key, int defaultValue)
        {
            int value;
            // Null, empty or non-numeric text gives defaultValue; so does a number beyond the int
            // range.
            return int.TryParse(GetValue(category, key), out value) ? value : defaultValue;
        }
    }
}
