using System;
using System.IO;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Xml.Serialization;
using IXVEVO.Common.System.DataModel;  // IDataModel
using Microsoft.Win32;
using MessageBox = System.Windows.Forms.MessageBox;
using Environment = System.Environment;

using IXVEVO.Dss.App.ServerSettings;
using IXVEVO.Dss.App.Web.Services;

namespace IXVEVO.Dss.App.ServerSettings
{
    /// <summary>
    /// Encapsulates operations for attaining and editing values in the DSS Registry.
    /// </summary>
    public static class DssRegistry
    {

        // This is the PRIMARY path for the DSS at the current version. 
        private const string DssRegistryPath = @"HKEY_CURRENT_USER\SOFTWARE\MellaDor\HP Digital Sending Software";

        /// <summary>
        /// Same key as DssRegistryPath but without the hive, for calls that take the hive
        /// separately, such as Registry.CurrentUser.OpenSubKey.
        /// </summary>
        private const string DssRegistrySoftwarePath = @"SOFTWARE\MellaDor\HP Digital Sending Software";
      /// <summary>
        /// The Path for the CU under the DssRegistry
        /// </summary>
        public const string DssCuPath = @"\ConfigurationUtility";

    }
}
