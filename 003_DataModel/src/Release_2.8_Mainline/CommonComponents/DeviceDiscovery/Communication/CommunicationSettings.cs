using System.Configuration;

namespace IXVEVO.Dss.App.DeviceDiscovery.Communication
{
    /// <summary>
    /// Communication settings.
    /// </summary>
    public class CommunicationSettings
    {
        private string compName;

        /// <summary>
        /// Settings of the named component.
        /// </summary>
        /// <param name="compName">component name, the prefix of its keys in appSettings</param>
        public CommunicationSettings(string compName)
        {
            this.compName = compName;
        }

        /// <summary>
        /// Integer setting from the appSettings key "&lt;component&gt;.&lt;name&gt;", or the default when absent.
        /// </summary>
        public int GetInt(string name, int defaultValue)
        {
            int value;
            // Example: component "Snmp" and name "SnmpPort" read the key "Snmp.SnmpPort".
            string text = ConfigurationManager.AppSettings[compName + "." + name];
            // A missing key gives null, which TryParse rejects, so the default comes back; so does
            // text that is not an int.
            return int.TryParse(text, out value) ? value : defaultValue;
        }
    }
}
