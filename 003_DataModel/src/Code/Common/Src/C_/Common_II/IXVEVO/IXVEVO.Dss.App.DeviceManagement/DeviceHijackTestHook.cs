/*
 * Holds the XML-serializable settings of a device-hijack test hook and exposes them through static
 * properties. DeviceHijackSettings maps to a DeviceHijackSettings root element with two child
 * elements. DeviceHijackTestHook keeps one shared settings object and reads the hijacking device's
 * address from it. IsTestHookConfigured answers false without consulting those settings.
 */
using System.Xml.Serialization;

namespace IXVEVO.Dss.App.DeviceManagement
{    
    [XmlRoot("DeviceHijackSettings")]
    public class DeviceHijackSettings
    {
        #region Fields

        private bool m_HijackHookConfigured = false;
        /// <summary>
        /// Starts empty rather than null, so a fresh instance serializes an empty element.
        /// </summary>
        private string m_HijackingDeviceIp = "";
        
        #endregion        

        #region Properties 
        
        [XmlElement("HijackHookConfigured")]
        public bool HijackHookConfigured
        {
            get { return m_HijackHookConfigured; }
            set { m_HijackHookConfigured = value; }
        }

        /// <summary>
        /// The element name differs from the field name m_HijackingDeviceIp, so XML files must use
        /// HijackingDeviceIPAddress.
        /// </summary>
        [XmlElement("HijackingDeviceIPAddress")]
        public string HijackingDeviceIPAddress
        {
            get { return m_HijackingDeviceIp; }
            set { m_HijackingDeviceIp = value; }
        }

        #endregion
    }
    
    public static class DeviceHijackTestHook    {

        #region Fields
        /// <summary>
        /// Shared by HijackTestHookSettings and HijackingDeviceIPAddress, which read this same
        /// object.
        /// </summary>
        private static DeviceHijackSettings s_DeviceHijackSettings;              
        /// <summary>
        /// Name of the config file
        /// </summary>
        private const string DEVICE_HIJACK_TEST_HOOK_CONFIG = "IXVEVO.DSS.APP.DEVICE.HIJACK.TEST.HOOK.CONFIG.XML";
        #endregion        

        #region Properties
        /// <summary>
        /// Get the Device Hijack test hook settings.        
        /// </summary>
        public static DeviceHijackSettings HijackTestHookSettings
        {
            get { return s_DeviceHijackSettings; }  
        }
        /// <summary>
        /// Gets if the test hook configured.        
        /// </summary>
        public static bool IsTestHookConfigured
        {
            // Returns false whatever s_DeviceHijackSettings.HijackHookConfigured holds.
            get { return false; }            
        }
        /// <summary>
        /// Get The hijacking device IP address
        /// </summary>
        public static string HijackingDeviceIPAddress
        {
            get { return s_DeviceHijackSettings.HijackingDeviceIPAddress; }
        }
        #endregion
    }
}
