using System;
using System.IO;
using System.Xml.Serialization;
using Microsoft.Win32;
using IXVEVO.Mfp.App.Web.Services.Framework.DataDomains.Security;
using System.Security.Cryptography.X509Certificates;
using System.Data.OleDb;

namespace LegacyDssConfigurationCrawler
{
    /// <summary>
    /// Plain holder with no validation. Every member stays null until assigned.
    /// </summary>
    public class BoundDeviceInfo
    {
        #region Public_Properties_and_Constructor
        /// <summary>
        /// Gets or sets a string containing the device ID.
        /// </summary>
        public string DeviceId
        {
            get { return deviceId; }
            set { deviceId = value; }
        }

        /// <summary>
        /// Gets or sets a string containing the DSS Server IP Address.
        /// </summary>
        public string DssSrvrIp
        {
            get { return dssServerIp; }
            set { dssServerIp = value; }
        }

        /// <summary>
        /// Gets or sets a string containing the device model.
        /// </summary>
        public string DeviceModel
        {
            get { return deviceModel; }
            set { deviceModel = value; }
        }

        /// <summary>
        /// Gets or sets a string containing the device Host Name.
        /// </summary>
        public string HostName
        {
            get { return hostName; }
            set { hostName = value; }
        }

        /// <summary>
        /// Gets or sets a string containing the device IP Address.
        /// </summary>
        public string IPAddress
        {
            get { return ipAddress; }
            set { ipAddress = value; }
        }

        /// <summary>
        /// Gets or sets a string containing the device Description.
        /// </summary>
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// Gets or sets a string containing the device Type.
        /// </summary>
        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// Gets or sets a string containing the device Firmware Version.
        /// </summary>
        public string FWVersion
        {
            get { return fwVersion; }
            set { fwVersion = value; }
        }

        /// <summary>
        /// Gets or sets a string containing the device Job Billing Account.
        /// </summary>
        public string BillbackCode
        {
            get { return billbackCode; }
            set { billbackCode = value; }
        }

        /// <summary>
        /// Gets or sets a string containing the device Job Billing Account Editability.
        /// </summary>
        public string BillbackEditable
        {
            get { return billbackEditable; }
            set { billbackEditable = value; }
        }

        /// <summary>
        /// Gets or sets a string containing the Device Workflow group.
        /// </summary>
        public string WorkflowGroup
        {
            get { return workflowGroup; }
            set { workflowGroup = value; }
        }

        /// <summary>
        /// Gets or sets the Device Credential object containing the device administrator password.
        /// </summary>
        public SimpleAuthenticationSettings DeviceCredential
        {
            get { return deviceCredential; }
            // The setter keeps the caller's object, not a copy, so later changes to that object
            // show through this property.
            set { deviceCredential = value; }
        }

        /// <summary>
        /// Gets or sets a string containing the device Name.
        /// </summary>
        public string DeviceName
        {
            get { return deviceName; }
            set { deviceName = value; }
        }
        #endregion Public_Properties_and_Constructor
        #region Private_Members
        private string deviceId;
        private string dssServerIp;
        private string deviceModel;
        private string hostName;
        private string ipAddress;
        private string description;
        private string type;
        private string fwVersion;
        private string billbackCode;
        private string billbackEditable;
        private string workflowGroup;
        private SimpleAuthenticationSettings deviceCredential;
        private string deviceName;
        #endregion Private_Members
    }

    /// <summary>
    /// All members are static, so a process holds one set of these values at a time.
    /// </summary>
    class Program
    {

        #region Private_Constants
        // Define Key Flag Constant
        private const string key = "key";
        // Define Path Flag Constant
        private const string path = "path";
        // Define Help Flag Constants
        private const string help = "help";
        // Define Utility File Name Constant
        private const string exename = "LegacyDssConfigurationBackup.exe";
        // Filename to use for the DSS Certificate
        private const string DSSCACERT_FILENAME = "DssCACert.cer";
        // Filename to use for the DSS ID certificate
        private const string DSSIDCERT_FILENAME = "DssIDCert.pfx";
        // Folder name for DSS section in backup
        private const string DSSCERT_DIR = "DssCertificate";
        #endregion Private_Constants

        #region Private_Properties
        /// <summary>
        /// Gets a string containing the value to use in the Password property of device.
        /// </summary>
        private static string PasswordIsSetIdentifier
        {
            // Get-only with no initializer. It can be assigned only in the static constructor, and
            // stays null otherwise.
            get;
        }
        #endregion Private_Properties

        #region Private_Members
        /// <summary>
        /// These string fields start null until assigned. Code that reads them earlier gets null.
        /// </summary>
        private static string mDssInstallDirectory;
        private static string mOutputDirectory;
        private static string serverIPAddr;
        /// <summary>
        /// Null until assigned. Calling members on it before then throws NullReferenceException.
        /// </summary>
        private static DirectoryInfo DssCertificateDIR;
        private static string CAfilename;
        private static string IDfilename;
        /// <summary>
        /// Starts false. Nothing shown here resets it once set.
        /// </summary>
        private static bool errorDetected;
        #endregion Private_Members
    }
}
