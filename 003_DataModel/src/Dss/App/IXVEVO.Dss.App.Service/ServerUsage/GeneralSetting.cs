namespace IXVEVO.Dss.App.ServerSettings
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;

    using IXVEVO.Common.Services;
    using IXVEVO.Common.System.Diagnostics;
    using IXVEVO.Common.Types.DataDictionary;
    using IXVEVO.Dss.App.Types;
    using IXVEVO.Mfp.Common.Logging;
    using IXVEVO.Mfp.Vertical.Send;
    using IXVEVO.Dss.App.DataHandler.Configuration.RestoreProcess;
    using IXVEVO.Mfp.App.Services.Management;
    using IXVEVO.Mfp.App.Services.AddressBook;
    using IXVEVO.Mfp.App.Services.EventPipeline;
    using IXVEVO.Mfp.Vertical.AnalogFax;
    using IXVEVO.Mfp.App.Services.EventPipeline.Modifications;
    using IXVEVO.Mfp.Vertical.Send.FtpServices;
    using IXVEVO.Mfp.Vertical.Send.Impl.Emails;
    using IXVEVO.Mfp.Vertical.Send.ScanToDirect;
    using IXVEVO.Mfp.App.Services.EventPipeline.Profiles;
    using IXVEVO.Mfp.App.Services.Alerts;
    using IXVEVO.Dss.App.LicenseManagement;
    using IXVEVO.Mfp.Vertical.Send.Extensions;
    using IXVEVO.Dss.Product.CommandTrace;
    using IXVEVO.Dss.Mfp.MfpExtension;
    using IXVEVO.Common.System.Security;
    using IXVEVO.Mfp.Pja.Types;
    using IXVEVO.Common.System.IO;
    using System.Threading;
    using IXVEVO.Mfp.Pja.Framework;
    using IXVEVO.Dss.App.DataHandler.DataCleanUp;
    using IXVEVO.Dss.Security.Cryptographic;
    using IXVEVO.Mfp.Pja.Bundled;
    using IXVEVO.Dss.Common;
    using IXVEVO.Dss.App.Mfp;
    using IXVEVO.Common.System.Net.Mail;
    using IXVEVO.Common.System.Configuration.ConfigElement;
    using IXVEVO.Common.System;

    ///<summary>
    ///GeneralSettings class
    ///</summary>
    public sealed partial class GeneralSettings 
    {
        #region Constants

        private string mServiceIpAddress;
        private static System.Configuration.Configuration mConfiguration;
        #endregion

        #region Member Variables

        private static HPTrace _traceLog;
        private string mDssVersion;
        public event EventHandler<BoundDeviceAddedEventArgs> BoundDeviceAdded;
        public event EventHandler<EventArgs> RestartDssWinService;
        public event EventHandler<EventArgs> UsageDataSharingChangedEvent;
        private bool mEmailEnabled;
        private bool mFaxEnabled;        
        private bool mEmbIconRestoreMode;
        private bool mNetworkFolderEnabled;
        private bool mWorkflowEnabled;
        private bool mAddressingEnabled;
        private IServiceInfo mServiceInfo;
        private static object mylock = new object();
        #endregion

        #region Properties

        /// <summary>
        /// Accesses the Shared Instance of data entity
        /// </summary>
        public static GeneralSettings Instance
        {
            get
            {
                // The lock covers only fetching the shared instance. Reads and writes of its
                // properties happen outside it.
                lock (mylock)
                {
                    return SimpleInstance<GeneralSettings>.Instance;
                }
            }
        }

        #region Properties for Trace
        private static HPTrace TraceLog
        {
            get
            {
                // Created on first use and then reused by every later call in the process.
                if (_traceLog == null)
                {
                    _traceLog = ServerTraceFactory.Instance.CreateServerTrace(
                        ProductIdentifier.DIGITAL_SENDING_SOFTWARE,
                        KnownTraceAreaNames.GENERAL_SETTINGS,
                        TraceResourceDependency.Instance.ServerTraceResources.Value,
                        Constants.VERTICAL_SEND_TRACE_PARAM_FILE_BASENAME,
                        null, null);
                }

                return _traceLog;
            }
        }
        #endregion

        /// <summary>
        /// Accesses the services IpAddress for this instance. 
        /// </summary>
        public string ServiceIpAddress
        {
            get { return this.mServiceIpAddress; }
            set { this.mServiceIpAddress = value; }
        }
        public string DssVersion
        { 
            get { return mDssVersion; } 
            set { mDssVersion = value; } 
        }
        #region Properties - Feature Availability

        /// <summary>
        /// Is Email Feature Available in the current context
        /// </summary>
        public bool EmailEnabled
        {
            get { return mEmailEnabled; }
            set { mEmailEnabled = value; }
        }

        /// <summary>
        /// Is Fax Feature Available in the current context
        /// </summary>
        public bool FaxEnabled
        {
            get { return mFaxEnabled; }
            set { mFaxEnabled = value; }
        }


        /// <summary>
        /// If Icon Restore mode is set true when Embedded icon are restored during backup restore
        /// </summary>
        public bool EmbeddedIconRestoreMode
        {
            get { return mEmbIconRestoreMode; }
            set { mEmbIconRestoreMode = value; }
        }

        /// <summary>
        /// Is Network Folder Feature Available in the current context
        /// </summary>
        public bool NetworkFolderEnabled
        {
            get { return mNetworkFolderEnabled; }
            set { mNetworkFolderEnabled = value; }
        }

        /// <summary>
        /// Is building block for authentication enabled in the current context
        /// </summary>
        public bool AuthenticationEnabled
        {
            get
            {
                AddressingAuthenticationBuildingBlock block = AddressingAuthenticationBuildingBlock.Instance;
                // Reports false, rather than throwing, when the authentication building block is
                // not available.
                return (block == null) ? false : block.AddressingAuthenticationEnabled;
            }
        }

        /// <summary>
        /// Is Workflow Feature Available in the current context
        /// </summary>
        public bool WorkflowEnabled
        {
            get { return mWorkflowEnabled; }
            set { mWorkflowEnabled = value; }
        }

        /// <summary>
        /// Is Addressing Feature Available in the current context
        /// </summary>
        public bool AddressingEnabled
        {
            get { return mAddressingEnabled; }
            set { mAddressingEnabled = value; }
        }

        /// <summary>
        /// Is secondary email in the current context
        /// </summary>
        public bool SecondaryEmailEnabled
        {
            get
            {
                // Retrieve from Email Gateway settings
                EmailGatewaySmtpSettings Instance = EmailGatewaySmtpSettings.Instance;
                // False when no email gateway settings exist.
                return (Instance == null) ? false : Instance.SecondaryEmailSupportedEnabled;
            }
        }

        #endregion

        /// <summary>
        /// Accesses the Service Authentication Timeout For This Instance.
        /// </summary>
        public static int AuthenticationTimeout
        {
            get
            {
                HttpSettings Instance = HttpSettings.Instance;
                // These static timeouts can be read before any settings are loaded. In that case
                // each returns a default instead of throwing.
                return (Instance == null) ? SdxId.HTTP_AUTH_TIMEOUT_DEFAULT : Instance.AuthenticationTimeout;
            }
        }

        /// <summary>
        /// Accesses the verifying Authentication Timeout Period For This Instance,
        /// in sec. 
        /// </summary>
        public static int VerifyFolderAccessTimeout
        {
            get
            {
                // Retrieve the FolderSettings
                FolderSettings Instance = FolderSettings.Instance;
                return (Instance == null) ? Constants.DEFAULT_VERIFY_TIMEOUT : Instance.VerifyFolderAccessTimeout;
            }
        }

        /// <summary>
        /// Accesses the Connect Timeout in milisecond for the Remote Device For This Instance.
        /// </summary>
        public static int DsmpConnectTimeout
        {
            get
            {
                HttpSettings Instance = HttpSettings.Instance;
                // Uses the same fallback default as AuthenticationTimeout. XdmConnectTimeout and
                // WSStarConnectTimeout below do the same.
                return (Instance == null) ? SdxId.HTTP_AUTH_TIMEOUT_DEFAULT : Instance.DsmpConnectTimeout;
            }
        }

        public static int XdmConnectTimeout
        {
            get
            {
                HttpSettings Instance = HttpSettings.Instance;
                return (Instance == null) ? SdxId.HTTP_AUTH_TIMEOUT_DEFAULT : Instance.XdmConnectTimeout;
            }
        }

        public static int WSStarConnectTimeout
        {
            get
            {
                HttpSettings Instance = HttpSettings.Instance;
                return (Instance == null) ? SdxId.HTTP_AUTH_TIMEOUT_DEFAULT : Instance.WSStarConnectTimeout;
            }
        }
        /// <summary>
        /// Accesses the Count of items to pull during max concurrency in a resource
        ///  For This Instance.
        /// </summary>
        public static int NumberOfItemsToPull
        {
            get
            {
                // Retrieve the concurrency settings
                ConcurrencySettings Instance = ConcurrencySettings.Instance;
                // Falls back to the built-in pull count when no concurrency settings exist.
                return (Instance == null) ?
                    Constants.DEFAULT_JOB_ITEMS_PULL_COUNT : Instance.NumberOfItemsToPull;
            }
        }


        /// <summary>
        /// Yields a dictionary of IP addresses keyed by Guids that are send enabled MFPs that
        /// are associated to the host computer.
        /// </summary>
        public Dictionary<Guid, string> AttachedMfpList
        {
            get
            {
                MFPInformationManagementBuildingBlock mibb =
                    ManagementBuildingBlockManager.Instance.GetBuilidingBlock(
                    typeof(MFPInformationManagementBuildingBlock)) as MFPInformationManagementBuildingBlock;
                // Builds a new dictionary on every call, so callers can add or remove entries
                // without touching the building block's collection. Keys are Guids and values are
                // strings, so no entry is shared with it. Null when the management building block
                // is not registered.
                return (mibb == null) ? null : new Dictionary<Guid, string>(mibb.SendEnabledMFPs); // Cloning!
            }
        }

        public IServiceInfo ServiceInfo
        {
            get
            {
                return mServiceInfo;
            }
        }

        /// <summary>
        /// Obtains a read only list of bound devices currently bound to this instance of DSS
        /// </summary>
        public List<BoundDevice> BoundDevices
        {
            get
            {
                DeviceManagementBuildingBlock deviceMgr = DeviceManagementBuildingBlock.Instance;
                // Null, not an empty list, when no device management block exists, so callers must
                // check before iterating. DeviceTemplates below follows the same rule.
                return (deviceMgr == null) ? null : deviceMgr.BoundDevices;
            }
        }

        /// <summary>
        /// obtains a collection of device templates for creating bound devices.
        /// </summary>
        public List<BoundDevice> DeviceTemplates
        {
            get
            {
                DeviceManagementBuildingBlock deviceMgr = DeviceManagementBuildingBlock.Instance;
                return (deviceMgr == null) ? null : deviceMgr.DeviceTemplates;
            }
        }

        public ISimpleCredential DefaultDeviceAdminCredential { get; set; }

        // Mode called out to determine wheather single registry will be used or different explicitly for DSS as well ESS application.
        public static bool DssWorkflowLegacyCompatibilityMode
        {
            get
            {
                // The mode is loaded on the first read and cached for the rest of the process.
                // Later changes to what the loader reads are not picked up.
                if (!dssWorkflowLegacyCompatibilityModeInitialized)
                {
                    dssWorkflowLegacyCompatibilityMode = _loadDssWorkflowLegacyCompatibilityMode();
                    dssWorkflowLegacyCompatibilityModeInitialized = true;
                }

                return dssWorkflowLegacyCompatibilityMode;
            }
        }

        private static bool dssWorkflowLegacyCompatibilityModeInitialized = false;
        private static bool dssWorkflowLegacyCompatibilityMode;
        #endregion
        #region Service Restore Mode
        public RestoreOperationModes RestoreMode { get; set; }
        #endregion

        public bool InPlaceUpgraded { get; set; } 

        public UserAccountAuthorizationType AccountAuthorization { get; set; }

        #region Custom UsageData Classes

        class OfflineDeviceInfo
        {
            private Guid mActualDeviceId;
            private string mDeviceIPAddress;
            private BoundDevice mDeviceInstance;
            // Actual Device Id -- the mDSS_Instance_ID of the device
            public Guid ActualDeviceId
            {
                get { return mActualDeviceId; }
            }
            // IP Address of this device
            public string DeviceIPAddress
            {
                get { return mDeviceIPAddress; }
            }
            // The storage location of the device template
            public BoundDevice DeviceInstance
            {
                get { return mDeviceInstance; }
            }
        }
        #endregion
    }
}
