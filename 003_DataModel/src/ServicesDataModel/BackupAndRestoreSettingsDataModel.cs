/*
 * Backs up a DSS's settings into one zip package and restores such a package back into the DSS.
 * GetData reads the DSS's restore mode and the settings of its security service and Windows, LDAP
 * and Novell NDS authentication agents. Backup asks the DSS streaming service for a full or
 * partial backup blob and zips it together with those agent settings as XML entries, stamping the
 * zip comment with this utility's version. Restore reads the package, refuses one made by a newer
 * version, sends the blob to the DSS with a callback address, and blocks on an AutoResetEvent
 * until RestoreRequestAsyncComplete sets it or the timeout passes. Only then are the agent
 * settings written back. The authentication entries come from the SecurityData,
 * WindowsAuthenticationData, LdapData and NovellData properties, which GetData fills; when they
 * are null, nothing is packed for them. The boolean feature properties choose what is backed up,
 * restored and merged, and DssBackupRestoreCancel is checked between steps.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using System.Xml;
using IXVEVO.Common.System.Diagnostics;
using DataDictionary = IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.General;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Templates;
using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.Web.Services;
using IXVEVO.Mfp.App.Web.Services.WindowsAuthenticationAgent.Data;
using IXVEVO.Mfp.App.Web.Services.NovellNdsAuthenticationAgent.Data;
using IXVEVO.Mfp.App.Web.Services.LdapAuthenticationAgent.Data;
using IXVEVO.Mfp.App.Web.Services.Security.Data;
using IXVEVO.Mfp.App.Web.Services.Framework.Resource;
using IXVEVO.Dss.App.Web.Framework.DataAccess.Client;
using Ionic.Zip;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.BackupAndRestore
{
    public class BackupAndRestoreSettingsDataModel : Framework.DataModel, IDataModel, IDigitalSendingServiceCallback
    {
        #region constants
        /// <summary>
        /// Restore both logs this text and uses it as the message of the exception that refuses a
        /// package made by a newer version.
        /// </summary>
        private const String BACKUP_NEWER_STRING = "Backup File Newer Than Current DSS Version";
        private const String OUTPUT_DIR = @"DssCrawlerOutput";
        private const String DBEMAILFAX_DIR = @"\DbEmailFax";
        private const String DSEND_DIR = @"\DigitalSending";
        private const String DSEND_TEMPLATE_DIR = @"\DigitalSending\Templates";
        private const String EMAIL_DIR = @"\Email";
        private const String FAX_DIR = @"\Fax";
        private const String FOLDER_DIR = @"\Folder";
        private const String ADDRESS_DIR = @"\Addressing";
        private const String PAB_DIR = @"\PersonalAddressBook";
        private const String SYSCFG_DIR = @"\SystemConfiguration";
        private const String WORKFLOW_DIR = @"\Workflow";
        /// <summary>
        /// Directory and file constants start with a backslash so they concatenate into package
        /// paths, e.g. SEC_DIR + SEC_XML gives \Security\SecurityService.xml; EntryName turns that
        /// into the zip entry name Security/SecurityService.xml.
        /// </summary>
        private const String AUTHEN_DIR = @"\Authentication";
        private const String SEC_DIR = @"\Security";
        private const String ERROR_LOG = @"\Error.log";
        private const String LIC_DIR = @"\License";
        private const String SEARCH_XML = "*.xml";
        private const String SEARCH_CSV = "*.csv";
        private const String SEARCH_ALL = "*.*";
        /// <summary>
        /// Arg 0 is the timestamp from WriteLog and arg 1 the message, right-aligned in a
        /// 30-character field; longer messages are written whole, so "Cancelled" (9 characters)
        /// gets 21 leading spaces.
        /// </summary>
        private const String LOG_FORMAT = "{0:yyyy.MM.dd HH.mm.ss.ms} : {1,30}";
        private const String DSS_BD_XML = @"\DSS_BoundDevices.xml";
        private const String DSS_BDG_XML = @"\DSS_BoundDevicesGroup.xml";
        private const String DSS_LIC_XML = @"\DSS_Licenses.xml";
        private const String DSS_XML = @"\DigitalSendingService.xml";
        private const String DSS_TEMPLATES_XML = @"\DSS_Templates.xml";
        private const String DSS_TEMPLATE_GROUPS_XML = @"\DSS_Template_Groups.xml";
        private const String DSS_TEMPLATE_SERVICE_XML = @"\DSS_Template_Service";
        private const String FAX_XML = @"\FaxService.xml";
        private const String FAX_CUR_XML = @"\FaxServiceDefaults.xml";
        private const String FAX_MODE_TEXT = @"\FaxMode.txt";
        private const String FAX_BIN = @"\FaxService.bin";
        private const String FAX_DEFAULTS_XML = @"\FaxDefaultsService.xml";
        private const String FOLDER_XML = @"\FolderService.xml";
        private const String FOLDER_ENUM_XML = @"\FolderEnumService.xml";
        private const String ADDRESSING_XML = @"\AddressingService.xml";
        private const String PAB_XML = @"\PabService.xml";
        private const String SYSCFG_SERV_XML = @"\SysCfg_Service.xml";
        private const String SYSCFG_NOT_XML = @"\SysCfg_Notification.xml";
        private const String SYSCFG_SMTP_XML = @"\SysCfg_Smtp.xml";
        private const String SYSCFG_SMTP_BIN = @"\SysCfg_Smtp.bin";
        private const String SYSCFG_SYSCONSER_XML = @"\SystemConfigurationService.xml";
        private const String SYSCFG_NOTIFY_ERROR_TXT = @"\SystemNotify.txt";
        private const String EMAIL_XML = @"\EmailService.xml";
        private const String EMAIL_BIN = @"\EmailService.bin";
        private const String SYSCONFIG_SEARCH_XML = "SystemConfigurationService.xml";
        private const String FOLDER_BIN = @"\FolderService.bin";
        private const String WORKFLOW_STRUCT_XML = @"\WorkflowServiceStructure.xml";
        private const String WORKFLOW_PROMPT_XML = @"\WorkflowServicePrompts.xml";

        private const String PRINTERPREFERENCES_XML = "PrinterPreferences.xml";
        private const String PROMPTLIST_XML = "PromptList.xml";
        private const String SEC_XML = @"\SecurityService.xml";
        private const String SEC_LIC_XML = @"\SecurityLicenseService.xml";
        private const String AUTH_LDAP_XML = @"\LdapAuthAgent.xml";
        private const String AUTH_WIND_XML = @"\WindowsAuthAgent.xml";
        private const String AUTH_NDS_XML = @"\NdsAuthAgent.xml";
        private const String AUTH_SERVICE_BIN = @"\AuthService.bin";
        private const String AUTH_SECURITY_BIN = @"\SecurityService.bin";
        private const String LEGACY_LIC_CSV = "LicenseData.csv";
        private const String MFP_SEARCH_BIN = "MfpService.bin";
        private const String PAB_SEARCH_BIN = "PabService.xml";
        private const String DBEMAILFAX_CSV = @"\DbEmailFax_AddrBook.csv";
        /// <summary>
        /// Static, so every instance and the static TraceOtherCallback write to the same trace.
        /// </summary>
        private static HPTrace _trace = new HPTrace();

        private const string uriLicensing = "urn:hp:imaging:con:service:digitalsending:Licensing";
        private const string uriDigitalSending = "urn:hp:imaging:con:service:digitalsending";
        private const string RESTORE_ADDRESS_BOOK_DIR = "AddressBook";
        private const string RESTORE_ADDRESS_BOOK_FILENAME = "AddressBook.csv";
        /// <summary>
        /// BasicHttpBinding(string) loads the binding section of this name from the application
        /// configuration, so that section must exist for StreamClient to build a channel.
        /// </summary>
        private const string bindingConfigurationName = "bsiSSLBasicAuthBinding";

        /// <summary>
        /// Restore sets Version5 for each package it reads; the value stays Unknown until a restore
        /// has run.
        /// </summary>
        public enum BackupFileFormatType
        {
            Version5,
            Version21,
            Unknown
        };
        #endregion
        private ObservableCollection<DeviceGroup> mDeviceGroupRoot;
        /// <summary>
        /// Static: built on the first StreamClient call and then shared by every instance and every
        /// later channel factory.
        /// </summary>
        private static Binding mWorkflowsBindingClient;
        /// <summary>
        /// Built once in the constructor from the DSS service address; each StreamClient factory
        /// targets it.
        /// </summary>
        private EndpointAddress mRemoteWorkflowStreamingEndpointAddress;
        private String _dssNetworkId;
        private ServiceGeneralConfigurationDataModel _myDataModel;
        /// <summary>
        /// Restore resets this event before sending its request and waits on it;
        /// RestoreRequestAsyncComplete sets it. Being auto-reset, a signal stays pending until one
        /// wait consumes it, so a callback that arrives before WaitOne still releases the wait.
        /// </summary>
        private AutoResetEvent mSynchronizedRestoreDataCompleteEvent;
        /// <summary>
        /// Set by the restore callback (non-success result) or by Restore on timeout, and read by
        /// Restore after the wait; cleared before each request so an earlier result is not reported
        /// again.
        /// </summary>
        private Exception mRestorefailureExpection = null; // Restore Failure Exception
        private String _dssFileName;
        private String _zipFileName;
        private String _encryptionKey;
        /// <summary>
        /// Static, so the features of the last restore stay visible to every instance until the
        /// next restore overwrites them.
        /// </summary>
        private static BackupRestoreFeatures _featurestorestore = BackupRestoreFeatures.None; // Features Restore
        private static BackupRestoreFeatures _featurestomerge = BackupRestoreFeatures.None; // Features Restore
        private int totalCurrentCount = 0;

        private int _percentComplete;
        private String _backupLogFileName;
        private String _dssPathName;
        private bool _dssBackupRestoreCancel = false;
        private DataDictionary.FaxMethod _legacyFaxMethod;
        private String _dssTempPathDir;
        private Boolean mRestoredPassword;
        private String _myAuthRecoveryType;
        private XmlElement _myWorkFlowXml;
        private XmlNode _myWorkFlowXmlNode;

        private WindowsAuthenticationAgentServiceData mWindowsAuthenticationData = null;
        private SecurityServiceData mSecurityData = null;
        private LdapAuthenticationAgentServiceData mLdapData = null;
        private NovellNdsAuthenticationAgentServiceData mNovellData = null;
        private string _directoryPath;
        private string _xmlFileName;
        private string _fileSubDir;
        private ZipFile _currentZipFile;
        private ServiceGeneralConfigurationDataModel mAccessSerGenConfigDataModel;
        /// <summary>
        /// Static and overwritten by each constructor; Backup writes it as the zip comment and
        /// Restore compares the package comment against it.
        /// </summary>
        private static String _dssVersionString;
        private static String _dssBackupFileVersionString;
        /// <summary>
        /// True when the DSS reported any restore mode other than None; GetData also mirrors it
        /// into the public ProtectedMode.
        /// </summary>
        private static bool mProtectedMode = false;
        private static BackupFileFormatType mBackupFileFormat = BackupFileFormatType.Unknown;

        private String emailServiceAddress;
        private String faxServiceAddress;
        private String folderServiceAddress;
        private String digitalSendingServiceAddress;
        private String licenseServiceAddress;
        private String systemServiceAddress;
        private String workflowServiceAddress;
        private String addressingServiceAddress;
        private String pabServiceAddress;
        private String sysConfigServiceAddress;
        private String authLdapServiceAddress;
        private String authWindServiceAddress;
        private String authNdsServiceAddress;
        private String securityServiceAddress;
        private String sysConfig2ServiceAddress;
        private String folder2ServiceAddress;
        private String authLdap2ServiceAddress;
        private String authWind2ServiceAddress;
        private String authNds2ServiceAddress;

        /// <summary>
        /// Wraps the service calls (Invoke) and the resource reads and writes (GetResource,
        /// PutResource) used below.
        /// </summary>
        private WebServiceHelper ws = new WebServiceHelper(false);

        private bool _enablemergeforfolder;
        private bool _enablemergeforEmail;
        private bool _enablemergeforAddressbook;
        private bool _enablemergefortemplates;
        private bool _enablemergeforworkflow;

        /// <summary>
        /// New instance of the DataModel for the General Settings
        /// </summary>
        public ServiceGeneralConfigurationDataModel MyDataModel { get; set; }
        public TemplateDataModel TemplateDataModel { get; set; }
        public String DssFileName { get; set; }
        public String ZipFileName { get; set; }
        /// <summary>
        /// Unlike the auto-properties around it, this one is backed by the field that Backup and
        /// Restore actually read.
        /// </summary>
        public String EncryptionKey { get { return _encryptionKey; } set { _encryptionKey = value; } }
        public int PercentComplete { get; set; }
        public String BackupLogFileName { get; set; }
        public String DssPathName { get; set; }
        /// <summary>
        /// CheckCancel reads this only between steps, so setting it does not interrupt a service
        /// call already under way.
        /// </summary>
        public bool DssBackupRestoreCancel { get; set; }
        /// <summary>
        /// LegacyFaxMethod allows us to save this setting temporarily
        /// until the DSS Server has been restarted and we recognize
        /// the change of Fax Method type.
        /// </summary>
        public DataDictionary.FaxMethod LegacyFaxMethod { get; set; }
        public String DssTempPathDir { get; set; }
        public Boolean RestoredPassword { get; set; }
        // Authenticate Recovery
        public string AuthRecoveryType { get; set; }
        public System.Xml.XmlElement MyWorkFlowXml { get; set; }
        public System.Xml.XmlNode MyWorkFlowXmlNode { get; set; }

        public WindowsAuthenticationAgentServiceData WindowsAuthenticationData { get; set; }
        public SecurityServiceData SecurityData { get; set; }
        public LdapAuthenticationAgentServiceData LdapData { get; set; }
        public NovellNdsAuthenticationAgentServiceData NovellData { get; set; }
        public String DirPath { get; set; }
        public String XmlFileName { get; set; }
        public String FileSubDir { get; set; }
        public ZipFile CurrentZipFile { get; set; }
        
        public ServiceGeneralConfigurationDataModel AccessSerGenConfigDataModel { get; set; }
        public String DssBackupFileVersionString { get; set; }
        /// <summary>
        /// Set by GetData; callers outside the class can read it but cannot change it.
        /// </summary>
        public static bool ProtectedMode { get; private set; }
        public static BackupFileFormatType BackupFileFormat { get; set; } 

        #region Constructors
        /// <summary>
        /// Creates the model that backs up and restores the settings of the DSS <paramref name="dssNetworkId"/>: the
        /// DSS's own backup (through its streaming service) and the authentication and security settings of its
        /// agents, packed in one zip file.
        /// </summary>
        public BackupAndRestoreSettingsDataModel(String dssNetworkId)
        {
            _dssNetworkId = dssNetworkId;
            // The utility's own version serves as the version of every package this model writes
            // and as the limit for the packages it restores.
            _dssVersionString = Helper.CU_Version;
            mSynchronizedRestoreDataCompleteEvent = new AutoResetEvent(false);
            // The security service and the three authentication agents share the DSS's address;
            // GetSettings and PutSettings tell them apart by resource URI alone.
            digitalSendingServiceAddress = DigitalSendingServiceProxy.ServiceAddress;
            securityServiceAddress = digitalSendingServiceAddress;
            authLdapServiceAddress = digitalSendingServiceAddress;
            authWindServiceAddress = digitalSendingServiceAddress;
            authNdsServiceAddress = digitalSendingServiceAddress;
            mRemoteWorkflowStreamingEndpointAddress = new EndpointAddress(digitalSendingServiceAddress);
        }
        #endregion

        #region IDataModel
        /// <summary>
        /// Reads the DSS's restore mode (a DSS being restored or upgraded is in protected mode) and the settings of
        /// its security service and Windows, LDAP and Novell NDS authentication agents, which a backup packs.
        /// </summary>
        public void GetData()
        {
            // The reads fill these locals, and the second action copies them onto the model's
            // properties together.
            RestoreOperationModes mode = RestoreOperationModes.None;
            SecurityServiceData security = null;
            WindowsAuthenticationAgentServiceData windows = null;
            LdapAuthenticationAgentServiceData ldap = null;
            NovellNdsAuthenticationAgentServiceData novell = null;
            RunGetData(() =>
            {
                IDigitalSendingService client = CachedChannelFactoriesHelper.Instance.GetDigitalSendingServiceClient(false);
                // The restore mode is read first; a DSS in any mode other than None is treated as
                // protected.
                mode = ws.Invoke(() => client.GetRestoreMode(new GetRestoreModeRequest())).RestoreMode;
                security = GetSettings<SecurityServiceData>(securityServiceAddress, ResourceUriConstants.SecurityService);
                windows = GetSettings<WindowsAuthenticationAgentServiceData>(authWindServiceAddress, ResourceUriConstants.WindowsAuthenticationAgentService);
                ldap = GetSettings<LdapAuthenticationAgentServiceData>(authLdapServiceAddress, ResourceUriConstants.LdapAuthenticationAgentService);
                novell = GetSettings<NovellNdsAuthenticationAgentServiceData>(authNdsServiceAddress, ResourceUriConstants.NovellNdsAuthenticationAgentService);
            }, () =>
            {
                // Every mode except None counts as protected mode.
                mProtectedMode = mode != RestoreOperationModes.None;
                ProtectedMode = mProtectedMode;
                SecurityData = security;
                WindowsAuthenticationData = windows;
                LdapData = ldap;
                NovellData = novell;
            });
        }

        /// <summary>
        /// Restores the backup package ZipFileName into the DSS (see Restore).
        /// </summary>
        public void SetData()
        {
            // RunSetData runs Restore, which throws on cancel, on a newer package, on a DSS
            // failure or on timeout.
            RunSetData(Restore);
        }
        #endregion

        #region Backup and restore
        /// <summary>
        /// Backs up the DSS into the zip file ZipFileName: the DSS's backup (all its settings, or only the selected
        /// features when not every setting is selected), protected with the encryption key, under the name of
        /// DssFileName; with Authentication, the settings of the security service and of the authentication agents
        /// as XML files. The zip file is encrypted with the same key and its comment holds the DSS version.
        /// </summary>
        public void Backup()
        {
            // Progress moves 0, then 50 once the DSS has returned its backup, then 100 after the
            // zip is saved.
            PercentComplete = 0;
            WriteLog("Backup of " + _dssNetworkId + " to " + ZipFileName);
            // Only five checkboxes map to DSS feature flags. The others (Fax, Devices,
            // DeviceGroups, TemplateGroups, Addressing, GeneralSettings, Authentication) only
            // decide whether a full backup is asked for.
            BackupRestoreFeatures features = SelectedFeatures(SendToFolder, Email, AddressBook, Templates, Workflow);
            // A full backup needs all twelve checkboxes set. For example, with everything checked
            // but Fax, a partial backup is requested with
            // Folder|Email|AddressBook|Templates|Workflow.
            bool full = SendToFolder && Workflow && Fax && Devices && DeviceGroups && Templates && TemplateGroups &&
                        Addressing && AddressBook && Email && GeneralSettings && Authentication;
            IDigitalSendServiceStream client = StreamClient();
            byte[] dssBackup;
            if (full)
            {
                BackupRequest request = new BackupRequest();
                // The key protects the DSS's own blob; Restore sends the key it is given, so the
                // same key is needed to restore.
                request.BackupPassword = _encryptionKey;
                dssBackup = ws.Invoke(() => client.Backup(request)).BackupStream;
            }
            else
            {
                PartialBackupRequest request = new PartialBackupRequest();
                request.BackupPassword = _encryptionKey;
                request.FeaturesToBackup = features;
                dssBackup = ws.Invoke(() => client.PartialBackup(request)).BackupStream;
            }
            PercentComplete = 50;
            // A cancel here stops before the zip is written, but the DSS has already produced its
            // backup.
            CheckCancel();
            using (ZipFile zip = new ZipFile())
            {
                // The field points at the open zip only while the package is being built.
                _currentZipFile = zip;
                // With a null or empty key, the zip gets no password and its entries are stored
                // unencrypted.
                if (!String.IsNullOrEmpty(_encryptionKey))
                {
                    // Set before any entry is added, so every entry added below is encrypted with
                    // this password and algorithm.
                    zip.Password = _encryptionKey;
                    zip.Encryption = EncryptionAlgorithm.WinZipAes256;
                }
                // Restore parses this comment as a Version to refuse packages from newer versions.
                zip.Comment = _dssVersionString;
                // The entry takes only the file-name part of DssFileName, e.g. C:\Temp\dss.bak
                // gives dss.bak. Restore looks the blob up by the same rule, so DssFileName must
                // have the same file name at restore time.
                zip.AddEntry(Path.GetFileName(DssFileName), dssBackup);
                // Each settings object that is null is skipped by AddSettings, so a package can
                // hold any subset of these four entries.
                if (Authentication)
                {
                    AddSettings(zip, SEC_DIR + SEC_XML, SecurityData);
                    AddSettings(zip, AUTHEN_DIR + AUTH_WIND_XML, WindowsAuthenticationData);
                    AddSettings(zip, AUTHEN_DIR + AUTH_LDAP_XML, LdapData);
                    AddSettings(zip, AUTHEN_DIR + AUTH_NDS_XML, NovellData);
                }
                zip.Save(ZipFileName);
                _currentZipFile = null;
            }
            PercentComplete = 100;
            WriteLog("Backup complete");
        }

        /// <summary>
        /// Restores the zip file ZipFileName: refused when it was made by a newer DSS version; else the DSS's backup
        /// is sent to the DSS with the features to restore (all with FullRestore, else the selected ones) and to
        /// merge, and the DSS's answer is awaited; with Authentication, the security and authentication agent
        /// settings packed are then written back to the DSS.
        /// </summary>
        private void Restore()
        {
            PercentComplete = 0;
            WriteLog("Restore of " + ZipFileName + " into " + _dssNetworkId);
            byte[] dssBackup;
            // _currentZipFile points at the package while it is read and is cleared once all
            // entries have been extracted.
            using (ZipFile zip = ZipFile.Read(ZipFileName))
            {
                _currentZipFile = zip;
                // Set before any extraction so that encrypted entries are read with the given key.
                zip.Password = _encryptionKey;
                // The comment is kept both in the instance property and in the static field used
                // for the comparison below.
                DssBackupFileVersionString = zip.Comment;
                _dssBackupFileVersionString = zip.Comment;
                Version backupVersion;
                Version dssVersion;
                if (Version.TryParse(_dssBackupFileVersionString, out backupVersion) && Version.TryParse(_dssVersionString, out dssVersion) && backupVersion > dssVersion)
                {
                    WriteLog(BACKUP_NEWER_STRING);
                    throw new InvalidOperationException(BACKUP_NEWER_STRING);
                }
                mBackupFileFormat = BackupFileFormatType.Version5;
                BackupFileFormat = mBackupFileFormat;
                // ReadEntry returns null when no entry has that name, and that null then goes out
                // as the restore stream.
                dssBackup = ReadEntry(zip, Path.GetFileName(DssFileName));
                // The agent settings are held in the private fields until the DSS has finished its
                // own restore, and are written back only after that.
                if (Authentication)
                {
                    mSecurityData = ReadSettings<SecurityServiceData>(zip, SEC_DIR + SEC_XML);
                    mWindowsAuthenticationData = ReadSettings<WindowsAuthenticationAgentServiceData>(zip, AUTHEN_DIR + AUTH_WIND_XML);
                    mLdapData = ReadSettings<LdapAuthenticationAgentServiceData>(zip, AUTHEN_DIR + AUTH_LDAP_XML);
                    mNovellData = ReadSettings<NovellNdsAuthenticationAgentServiceData>(zip, AUTHEN_DIR + AUTH_NDS_XML);
                }
                _currentZipFile = null;
            }
            // This is the last cancel check; once the request is sent, the restore runs to its end
            // or to the timeout.
            CheckCancel();
            // FullRestore requests all five features whatever the checkboxes say; otherwise the
            // five checkboxes decide.
            _featurestorestore = FullRestore ? SelectedFeatures(true, true, true, true, true) : SelectedFeatures(SendToFolder, Email, AddressBook, Templates, Workflow);
            // A feature is merged only when both its EnableMergefor flag and its Merge flag are
            // set; with MergeEmail true but EnableMergeforEmail false, Email is not merged.
            _featurestomerge = SelectedFeatures(EnableMergeforFolder && MergeSendToFolders, EnableMergeforEmail && MergeEmail,
                EnableMergeforAddressbook && MergeAddressBook, EnableMergeforTemplates && MergeTemplates, EnableMergeforWorkflow && MergeWorkflows);
            RestoreRequestAsyncRequest request = new RestoreRequestAsyncRequest();
            request.Callback = new EndpointReferenceType();
            request.Callback.Address = new AttributedURI();
            // The DSS answers at this configured callback address, which leads to
            // RestoreRequestAsyncComplete.
            request.Callback.Address.Value = WebServiceHelper.AppSettingsReader.GetValue(DssCuAppSettingsConstData.DssCuAppSettingsCategory, "CallbackAddress");
            request.BackupPassword = _encryptionKey;
            request.RestoreStream = dssBackup;
            request.FeaturesToRestore = _featurestorestore;
            request.FeaturesToMerge = _featurestomerge;
            // The old failure is cleared and the event reset before the request goes out, so a
            // callback that comes quickly is not lost and a stale signal or failure from an
            // earlier restore is not picked up.
            mRestorefailureExpection = null;
            mSynchronizedRestoreDataCompleteEvent.Reset();
            IDigitalSendServiceStream client = StreamClient();
            ws.Invoke(() => client.RestoreRequestAsync(request));
            PercentComplete = 50;
            // RestoreTimeout is read in milliseconds and defaults to 600000, which is ten minutes.
            int timeout = WebServiceHelper.AppSettingsReader.GetValueAsInt(DssCuAppSettingsConstData.DssCuAppSettingsCategory, "RestoreTimeout", 600000);
            // When the wait runs out, a TimeoutException takes the place of the callback's answer.
            if (!mSynchronizedRestoreDataCompleteEvent.WaitOne(timeout))
            {
                mRestorefailureExpection = new TimeoutException("The DSS did not answer the restore within " + timeout + " ms.");
            }
            // A callback failure or a timeout is logged and rethrown, and then the agent settings
            // are not written back.
            if (mRestorefailureExpection != null)
            {
                WriteLog(mRestorefailureExpection.Message);
                throw mRestorefailureExpection;
            }
            // PutSettings skips each setting that was missing from the package.
            if (Authentication)
            {
                PutSettings(securityServiceAddress, ResourceUriConstants.SecurityService, mSecurityData);
                PutSettings(authWindServiceAddress, ResourceUriConstants.WindowsAuthenticationAgentService, mWindowsAuthenticationData);
                PutSettings(authLdapServiceAddress, ResourceUriConstants.LdapAuthenticationAgentService, mLdapData);
                PutSettings(authNdsServiceAddress, ResourceUriConstants.NovellNdsAuthenticationAgentService, mNovellData);
            }
            // Reached only after the DSS restore succeeded and the agent settings were written.
            mRestoredPassword = true;
            RestoredPassword = mRestoredPassword;
            PercentComplete = 100;
            WriteLog("Restore complete");
        }

        /// <summary>
        /// The DSS features of the backup/restore request for the selected settings.
        /// </summary>
        private static BackupRestoreFeatures SelectedFeatures(bool folder, bool email, bool addressBook, bool templates, bool workflow)
        {
            // The flags are ORed in one by one; for example, (true, false, true, false, false)
            // gives Folder|AddressBook.
            BackupRestoreFeatures features = BackupRestoreFeatures.None;
            features |= folder ? BackupRestoreFeatures.Folder : BackupRestoreFeatures.None;
            features |= email ? BackupRestoreFeatures.Email : BackupRestoreFeatures.None;
            features |= addressBook ? BackupRestoreFeatures.AddressBook : BackupRestoreFeatures.None;
            features |= templates ? BackupRestoreFeatures.Templates : BackupRestoreFeatures.None;
            features |= workflow ? BackupRestoreFeatures.Workflow : BackupRestoreFeatures.None;
            return features;
        }

        /// <summary>
        /// A channel to the DSS's streaming service (backup and restore) over the bsiSSLBasicAuthBinding binding, with
        /// the signed-in user's credentials.
        /// </summary>
        private IDigitalSendServiceStream StreamClient()
        {
            // The binding is created lazily once and reused, while a new factory is built on every
            // call.
            if (mWorkflowsBindingClient == null)
            {
                mWorkflowsBindingClient = new BasicHttpBinding(bindingConfigurationName);
            }
            ChannelFactory<IDigitalSendServiceStream> factory = new ChannelFactory<IDigitalSendServiceStream>(mWorkflowsBindingClient, mRemoteWorkflowStreamingEndpointAddress);
            // The credentials are read from CredentialsProvider at each call, so the channel
            // carries whoever is signed in at that moment.
            factory.Credentials.UserName.UserName = CredentialsProvider.Instance.UserName;
            factory.Credentials.UserName.Password = CredentialsProvider.Instance.Password;
            return factory.CreateChannel();
        }

        /// <summary>
        /// Stops the backup or restore when the user cancelled it.
        /// </summary>
        private void CheckCancel()
        {
            // The property is copied into the field before the test; the exception propagates out
            // of Backup or Restore.
            _dssBackupRestoreCancel = DssBackupRestoreCancel;
            if (_dssBackupRestoreCancel)
            {
                WriteLog("Cancelled");
                throw new OperationCanceledException("The backup or restore was cancelled.");
            }
        }

        /// <summary>
        /// Appends a time-stamped line to the backup log file BackupLogFileName (when one is named).
        /// </summary>
        private void WriteLog(String message)
        {
            // Every message is traced; it goes to the file only when BackupLogFileName is set, and
            // File.AppendAllText creates the file when it does not exist.
            _trace.WriteTrace(TraceLevel.Info, message);
            if (!String.IsNullOrEmpty(BackupLogFileName))
            {
                File.AppendAllText(BackupLogFileName, String.Format(LOG_FORMAT, DateTime.Now, message) + Environment.NewLine);
            }
        }

        /// <summary>
        /// Reads the settings resource <paramref name="resourceUri"/> of the DSS service at <paramref name="address"/>
        /// (null when it has none).
        /// </summary>
        private T GetSettings<T>(String address, String resourceUri) where T : class
        {
            // A resource the service returns as null gives null, which AddSettings later skips.
            XmlElement element = ws.GetResource(new EndpointAddress(address), resourceUri);
            return element == null ? null : FromXml<T>(element);
        }

        /// <summary>
        /// Writes restored settings to the resource <paramref name="resourceUri"/> of the DSS service at
        /// <paramref name="address"/> (nothing when the package held none).
        /// </summary>
        private void PutSettings<T>(String address, String resourceUri, T settings) where T : class
        {
            // Null settings mean the package held no such entry, so nothing is sent.
            if (settings != null)
            {
                ws.PutResource(new EndpointAddress(address), resourceUri, ToXml(settings));
            }
        }

        /// <summary>
        /// Adds <paramref name="settings"/> as the XML file <paramref name="path"/> (e.g. \Security\SecurityService.xml)
        /// to the package (nothing when there are none).
        /// </summary>
        private static void AddSettings<T>(ZipFile zip, String path, T settings) where T : class
        {
            if (settings != null)
            {
                // The settings are stored as their XML text under the zip entry name derived from
                // the package path.
                zip.AddEntry(EntryName(path), ToXml(settings).OuterXml);
            }
        }

        /// <summary>
        /// Reads the settings packed as the XML file <paramref name="path"/> (null when the package holds none).
        /// </summary>
        private static T ReadSettings<T>(ZipFile zip, String path) where T : class
        {
            // A missing entry gives null, so older or partial packages restore without these
            // settings.
            byte[] content = ReadEntry(zip, EntryName(path));
            if (content == null)
            {
                return null;
            }
            XmlDocument document = new XmlDocument();
            // The entry bytes are parsed as an XML document, and its root element is turned back
            // into the settings object.
            document.Load(new MemoryStream(content));
            return FromXml<T>(document.DocumentElement);
        }

        /// <summary>
        /// The content of the package entry <paramref name="name"/> (null when there is none).
        /// </summary>
        private static byte[] ReadEntry(ZipFile zip, String name)
        {
            // The zip indexer yields null when no entry has this name, and then null is returned
            // in place of content.
            ZipEntry entry = zip[name];
            if (entry == null)
            {
                return null;
            }
            using (MemoryStream content = new MemoryStream())
            {
                // Extraction decrypts with the password set on the zip in Restore.
                entry.Extract(content);
                return content.ToArray();
            }
        }

        /// <summary>
        /// The zip entry name of a package path: \Authentication\LdapAuthAgent.xml is Authentication/LdapAuthAgent.xml.
        /// </summary>
        private static String EntryName(String path)
        {
            // Only leading backslashes are trimmed and each backslash becomes '/', e.g.
            // \Security\SecurityService.xml gives Security/SecurityService.xml.
            return path.TrimStart('\\').Replace('\\', '/');
        }
        #endregion

        #region IDigitalSendingServiceCallback
        /// <summary>
        /// The DSS's answer to the restore: a failure is kept for the waiting restore, which is released.
        /// </summary>
        public void RestoreRequestAsyncComplete(RestoreRequestAsyncComplete request)
        {
            // Any result other than Success is stored with its details for Restore to throw.
            if (request.OperationResults != OperationResults.Success)
            {
                mRestorefailureExpection = new InvalidOperationException("The DSS could not restore the backup (" + request.OperationResults + "): " + request.FailureDetails);
            }
            // The event is set in every case, so the waiting Restore wakes on success and on
            // failure alike; a late answer after a timeout stays signaled until the next Restore
            // resets it.
            mSynchronizedRestoreDataCompleteEvent.Set();
        }

        /// <summary>
        /// Answers to other DSS operations on this callback interface are only traced.
        /// </summary>
        public void FindDeviceComplete(FindDeviceComplete request)
        {
            TraceOtherCallback("FindDeviceComplete");
        }

        public void BatchConfigureDeviceComplete(BatchConfigureDeviceComplete request)
        {
            TraceOtherCallback("BatchConfigureDeviceComplete");
        }

        public void AddDeviceComplete(AddDeviceComplete request)
        {
            TraceOtherCallback("AddDeviceComplete");
        }

        public void ServiceSettingsChangedEvent(ServiceSettingsChangedEvent request)
        {
            TraceOtherCallback("ServiceSettingsChangedEvent");
        }

        /// <summary>
        /// Callbacks of other DSS operations are not for the restore: they are only traced.
        /// </summary>
        private static void TraceOtherCallback(String callbackName)
        {
            // Traced at Verbose level only, with no effect on a running restore.
            _trace.WriteTrace(TraceLevel.Verbose, callbackName + " is not a restore callback");
        }
        #endregion

        #region DataModel Properties
        /// <summary>
        /// The twelve checkboxes from SendToFolder to Authentication choose the backup; all twelve
        /// together mean a full backup.
        /// </summary>
        public bool SendToFolder { get; set; }
        public bool Workflow { get; set; }
        public bool Fax { get; set; }
        public bool Devices { get; set; }
        public bool DeviceGroups { get; set; }
        public bool Templates { get; set; }
        public bool TemplateGroups { get; set; }
        public bool Addressing { get; set; }
        public bool AddressBook { get; set; }
        public bool Email { get; set; }
        public bool GeneralSettings { get; set; }
        public bool Authentication { get; set; }
        // Restore Features
        public bool SelectiveRestore { get; set; }
        /// <summary>
        /// When set, Restore asks for all five features and ignores the individual checkboxes.
        /// </summary>
        public bool FullRestore { get; set; }

        /// <summary>
        /// Each EnableMergefor flag works only together with the matching Merge flag below; both
        /// must be true for that feature to be merged.
        /// </summary>
        public bool EnableMergeforFolder { get; set; }
        public bool EnableMergeforEmail { get; set; }
        public bool EnableMergeforAddressbook { get; set; }
        public bool EnableMergeforTemplates { get; set; }
        public bool EnableMergeforWorkflow { get; set; }

        public bool MergeSendToFolders { get; set; }
        public bool MergeWorkflows { get; set; }
        public bool MergeEmail { get; set; }
        public bool MergeTemplates { get; set; }
        public bool MergeAddressBook { get; set; }
        #endregion

    }

}
