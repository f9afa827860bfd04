namespace IXVEVO.Dss.App.ServerUsage.Collectors
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.IO;
    using System.Reflection;
    using System.Xml;
    using Microsoft.Win32;
    using IXVEVO.Dss.App.ServerSettings;
    using IXVEVO.Dss.App.Types;
    using IXVEVO.Dss.Common;

    /// <summary>
    /// Provide usage data which is collected from file system
    /// </summary>
    public class FileSystemCollector : IDataCollector
    {
        #region Constants
        private const string InstallerLog = "Installer.log";

        private const string ServerCrashlog = "IXVEVO.Dss.App.Service.crash.txt";

        /// <summary>
        /// These file names are combined with the install folder found in the registry. The
        /// MaxConcurrentInstances element is read from each file.
        /// </summary>
        private const string emaillog = @"IXVEVO.Mfp.Pja.Resources.EmailDeviceFactory.Config.xml";
        private const string folderlog = @"IXVEVO.Mfp.Pja.Resources.FolderShareDeviceFactory.Config.xml";
        private const string sharepointlog = @"IXVEVO.Mfp.Pja.Resources.SharePointDeviceFactory.Config.xml";
        private const string ocrlog = @"IXVEVO.Mfp.Pja.Resources.Ocr.Config.xml";
        private const string mCallingtype = "FileSystemCollector";

        /// <summary>
        /// Opened under HKEY_LOCAL_MACHINE. A 32-bit process on 64-bit Windows sees the redirected
        /// 32-bit view of this key.
        /// </summary>
        public const string dssServiceRegistrySubKey = @"SOFTWARE\MellaDor\IXVEVO Digital Sending Software";
        public const string dssServiceInstallDirRegistryKey = @"PreviousInstallDir";
        #endregion Constants

        #region Member Variables
        private List<KeyValuePair<string, object>> mdataMapper;
        private Tuple<string, string, string> crashdata;
        private string dumpFile;

        private Dictionary<PropertyInfo, KeyValuePair<string, string>> PropertyResourceMapper;
        private List<CrashInfo> mCrashInfos;
        /// <summary>
        /// Each value stays 0 when its configuration file is missing, lacks the element, or holds
        /// non-integer text.
        /// </summary>
        private int mFolderResourceMaxConcurrentInstances=0;
        private int mEmailResourceMaxConcurrentInstances = 0;
        private int mSharePointResourceMaxConcurrentInstances = 0;
        private int mOCRResourceMaxConcurrentInstances = 0;
        private string mSQLVersion;
        private string mInstaller_TimeTaken;
        private string mInstaller_PortsOpened;
        private string mInstaller_Upgrade;
        #endregion

        #region Properties

        /// <summary>
        /// Accesses the collection of data map, in which key describes data name and value for collected data
        /// </summary>
        public List<KeyValuePair<string, object>> DataMapper
        {
            get
            {
                return mdataMapper;
            }
        }
        
        public CrashInfo[] CrashInfos
        {
            get
            {
                return mCrashInfos.ToArray();
            }
        }

        public int FolderResourceMaxConcurrentInstances
        {
            get
            {
                return this.mFolderResourceMaxConcurrentInstances;
            }
            private set
            {
                this.mFolderResourceMaxConcurrentInstances = value;
            }
        }
        public int EmailResourceMaxConcurrentInstances
        {
            get
            {
                return this.mEmailResourceMaxConcurrentInstances;
            }
            private set
            {
                this.mEmailResourceMaxConcurrentInstances = value;
            }
        }
        public int SharePointResourceMaxConcurrentInstances
        {
            get
            {
                return this.mSharePointResourceMaxConcurrentInstances;
            }
            private set
            {
                this.mSharePointResourceMaxConcurrentInstances = value;
            }
        }
        public int OCRResourceMaxConcurrentInstances
        {
            get
            {
                return this.mOCRResourceMaxConcurrentInstances;
            }
            private set
            {
                this.mOCRResourceMaxConcurrentInstances = value;
            }
        }
        public string SQLVersion
        {
            get
            {
                return this.mSQLVersion;
            }
        }
        /// <summary>
        /// Gives the full upgrade time taken in seconds
        /// </summary>
        public string Installer_Timetaken
        {
            get
            {
                return this.mInstaller_TimeTaken;
            }
        }
        /// <summary>
        /// If ports had to be opened during install because the install was initiated by a non administrator
        /// returns true else false
        /// </summary>
        public bool Installer_PortsOpened
        {
            get
            {
                // Null counts as false. Any other text must read True or False (case ignored) or
                // bool.Parse throws FormatException, which also breaks FillDataMapper.
                return this.mInstaller_PortsOpened == null ? false : bool.Parse(this.mInstaller_PortsOpened);
            }
        }

        /// <summary>
        /// If the install was an upgrade install returns true else false
        /// </summary>
        public bool Installer_Upgrade
        {
            get
            {
                return this.mInstaller_Upgrade == null ? false : bool.Parse(this.mInstaller_Upgrade);
            }
        }
        #endregion
        #region IDataCollector Members

        /// <summary>
        /// Prepares the collector: the data mapper, the crash list, and the resource configuration file and element
        /// that give each resource's maximum concurrent instances.
        /// </summary>
        /// <returns>indicates success or fail</returns>
        public bool Initialize()
        {
            mdataMapper = new List<KeyValuePair<string, object>>();
            mCrashInfos = new List<CrashInfo>();
            // Properties are looked up by name, so renaming one makes GetProperty return null.
            // Adding a null key then throws ArgumentNullException here.
            PropertyResourceMapper = new Dictionary<PropertyInfo, KeyValuePair<string, string>>
            {
                { GetType().GetProperty("FolderResourceMaxConcurrentInstances"), new KeyValuePair<string, string>(folderlog, "MaxConcurrentInstances") },
                { GetType().GetProperty("EmailResourceMaxConcurrentInstances"), new KeyValuePair<string, string>(emaillog, "MaxConcurrentInstances") },
                { GetType().GetProperty("SharePointResourceMaxConcurrentInstances"), new KeyValuePair<string, string>(sharepointlog, "MaxConcurrentInstances") },
                { GetType().GetProperty("OCRResourceMaxConcurrentInstances"), new KeyValuePair<string, string>(ocrlog, "MaxConcurrentInstances") }
            };
            return true;
        }

        /// <summary>
        /// Collects, from the DSS install folder named in the registry, each resource's maximum concurrent instances
        /// (its configuration file) and the crashes written to the service crash log.
        /// </summary>
        /// <returns><c>true</c> if the install folder was found; otherwise, <c>false</c>.</returns>
        public bool CollectData()
        {
            string installDir;
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(dssServiceRegistrySubKey))
            {
                // A missing key or a non-string value gives null, and collection stops below.
                installDir = key == null ? null : key.GetValue(dssServiceInstallDirRegistryKey) as string;
            }
            if (string.IsNullOrEmpty(installDir) || !Directory.Exists(installDir))
            {
                return false;
            }
            foreach (KeyValuePair<PropertyInfo, KeyValuePair<string, string>> resource in PropertyResourceMapper)
            {
                string configFile = Path.Combine(installDir, resource.Value.Key);
                if (!File.Exists(configFile))
                {
                    continue;
                }
                XmlDocument config = new XmlDocument();
                config.Load(configFile);
                // Takes the first element with this tag anywhere in the document. A malformed file
                // makes Load throw, and that exception leaves this method.
                XmlNode element = config.GetElementsByTagName(resource.Value.Value).Item(0);
                int instances;
                if (element != null && int.TryParse(element.InnerText, out instances))
                {
                    // The private setter is reached through reflection, so these properties stay
                    // read-only to other code.
                    resource.Key.SetValue(this, instances, null);
                }
            }
            dumpFile = Path.Combine(installDir, ServerCrashlog);
            if (File.Exists(dumpFile))
            {
                // The log lines carry no time of their own, so every entry gets the file's last
                // write time in local time. Example: three non-blank lines give three entries with
                // the same time.
                DateTime written = File.GetLastWriteTime(dumpFile);
                foreach (string line in File.ReadAllLines(dumpFile).Where(l => l.Trim().Length > 0))
                {
                    // Entries are appended, and only Initialize resets the list, so calling this
                    // method twice lists each line twice.
                    mCrashInfos.Add(new CrashInfo { description = line.Trim(), timeofoccurance = written });
                }
            }
            return true;
        }

        /// <summary>
        /// Puts each collected value into the data mapper under its property name.
        /// </summary>
        /// <returns><c>true</c> when the mapper is filled.</returns>
        public bool FillDataMapper()
        {
            // Cleared first so repeated calls do not add duplicate keys.
            mdataMapper.Clear();
            // DataMapper is left out so the mapper never contains itself. GetProperties guarantees
            // no order, so consumers must look values up by name. This must run after Initialize,
            // because reading CrashInfos needs the list.
            foreach (PropertyInfo property in GetType().GetProperties().Where(p => p.Name != "DataMapper"))
            {
                mdataMapper.Add(new KeyValuePair<string, object>(property.Name, property.GetValue(this, null)));
            }
            return true;
        }

        #endregion

        // Supporting class to hold the CrashInfo deets
        public class CrashInfo
        {
            public string description;
            public string details;
            public DateTime timeofoccurance;
        }
    }
}
