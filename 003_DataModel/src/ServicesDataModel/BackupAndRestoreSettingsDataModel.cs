using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using System.Xml;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.Types;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.General;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Templates;
using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.Web.Services;
using IXVEVO.Mfp.App.Web.Services.WindowsAuthenticationAgent.Data;
using IXVEVO.Mfp.App.Web.Services.NovellNdsAuthenticationAgent.Data;
using IXVEVO.Mfp.App.Web.Services.LdapAuthenticationAgent.Data;
using IXVEVO.Mfp.App.Web.Services.Security.Data;
using Ionic.Utils.Zip;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.BackupAndRestore
{
    public class BackupAndRestoreSettingsDataModel : Framework.DataModel, IDataModel, IDigitalSendingServiceCallback
    {
        #region constants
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
        private const String AUTHEN_DIR = @"\Authentication";
        private const String SEC_DIR = @"\Security";
        private const String ERROR_LOG = @"\Error.log";
        private const String LIC_DIR = @"\License";
        private const String SEARCH_XML = "*.xml";
        private const String SEARCH_CSV = "*.csv";
        private const String SEARCH_ALL = "*.*";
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
        private static HPTrace _trace = new HPTrace();

        private const string uriLicensing = "urn:hp:imaging:con:service:digitalsending:Licensing";
        private const string uriDigitalSending = "urn:hp:imaging:con:service:digitalsending";
        private const string RESTORE_ADDRESS_BOOK_DIR = "AddressBook";
        private const string RESTORE_ADDRESS_BOOK_FILENAME = "AddressBook.csv";
        private const string bindingConfigurationName = "bsiSSLBasicAuthBinding";

        public enum BackupFileFormatType
        {
            Version5,
            Version21,
            Unknown
        };
        #endregion
        private ObservableCollection<DeviceGroup> mDeviceGroupRoot;
        private static Binding mWorkflowsBindingClient;
        private EndpointAddress mRemoteWorkflowStreamingEndpointAddress;
        private String _dssNetworkId;
        private ServiceGeneralConfigurationDataModel _myDataModel;
        private AutoResetEvent mSynchronizedRestoreDataCompleteEvent;
        private Exception mRestorefailureExpection = null; // Restore Failure Exception
        private String _dssFileName;
        private String _zipFileName;
        private String _encryptionKey;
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
        private static String _dssVersionString;
        private static String _dssBackupFileVersionString;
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
        public String EncryptionKey { set { _encryptionKey = value; } }
        public int PercentComplete { get; set; }
        public String BackupLogFileName { get; set; }
        public String DssPathName { get; set; }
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
        public static bool ProtectedMode { get; private set; }
        public static BackupFileFormatType BackupFileFormat { get; set; } 

        #region Constructors
        #endregion

        #region DataModel Properties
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
        public bool FullRestore { get; set; }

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
