using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Dss.App.ConfigurationUtility.ConstantsAndTypes;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.ConfigureSystem;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.ConfigureUser;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.ElementManager;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.General;
using IXVEVO.Dss.App.ConfigurationUtility.UI.General;
using IXVEVO.Dss.App.Services.Email;
using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.Types.CrawlerTypes;
using IXVEVO.Dss.App.Types.EmailTypes;
using IXVEVO.Dss.App.Web.Services;
using IXVEVO.Dss.App.Web.Services.AddressingService;
using IXVEVO.Dss.App.Web.Services.AuthenticationService;
using IXVEVO.Dss.App.Web.Services.DigitalSendingService;
using IXVEVO.Dss.App.Web.Services.DigitalSendingService.Admin;
using IXVEVO.Dss.App.Web.Services.DigitalSendingService.Printers;
using IXVEVO.Dss.App.Web.Services.DigitalSendingService.Printers.Attributes;
using IXVEVO.Dss.App.Web.Services.DigitalSendingService.Printers.Jobs;
using IXVEVO.Dss.App.Web.Services.DigitalSendingService.Printers.Scheduled;
using IXVEVO.Dss.App.Web.Services.DigitalSendingService.Templates;
using IXVEVO.Dss.App.Web.Services.FaxService;
using IXVEVO.Dss.App.Web.Services.LdapAuthenticationAgent;
using IXVEVO.Dss.App.Web.Services.LicenseService;
using IXVEVO.Dss.App.Web.Services.NovellNdsAuthenticationAgent;
using IXVEVO.Dss.App.Web.Services.SecurityService;
using IXVEVO.Dss.App.Web.Services.SystemConfigurationService;
using IXVEVO.Dss.App.Web.Services.WebServicesContracks;
using IXVEVO.Dss.App.Web.Services.WorkflowService;
using IXVEVO.Dss.Common;
using IXVEVO.Dss.DeviceAdapterCreator.ConstantsAndTypes;
using IXVEVO.Mfp.App.Web.Services.Framework.Addressing;
using IXVEVO.Mfp.App.Web.Services.WindowsAuthenticationAgent;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Templates;
using IXVEVO.DigitalSending.Server.Mfp;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.ConfigureMfp
{
    #region AddMfpDataModel Class

    public class AddMfpDataModel : Framework.DataModel, IDataModel, IDigitalSendingServiceCallback
    {
        #region Constructors

        #endregion

        #region MEMBER VARIABLES

        private HPTrace _trace = new HPTrace();

        internal EndpointAddress mServiceEndpointAddress;

        // Event set when Apply set completed
        private AutoResetEvent mSynchronizedApplySetCompleteEvent = null;

        public event DeviceHijackHandler DeviceHijack;

        public event OpenPleaseWaitHandler OpenPleaseWait;

        public event StopTimerPleaseWaitTimeOut StopPleaseWaitTimer;

        public event ClosePleaseWaitHandler ClosePleaseWait;

        public event CloseAddDevicesWindowHandler CloseAddDevicesWindow;

        private Collection<BoundDevice> mAddedDevices = new Collection<BoundDevice>();

        private Collection<BoundDevice> mRemovedDevices = new Collection<BoundDevice>();

        private BoundDevice mSelectedTemplate;

        // Called when the admin credentails are still set to SafecomPassword
        private bool mFirstTimeAdminCredentials = false;

        // These values are set from the MfpVariables.txt file.  Default values are used in case the settings are corrupted.
        private int mFindDevicesTimeout = 175;
        private int mDeviceConnectTimeout = 20;

        private ServiceMfpConfigurationDataModel mServiceMfpConfigurationDataModel;//used to retreive licensing information

        private ObservableCollection<DiscoveredDevice> mDiscoveredDevices = new ObservableCollection<DiscoveredDevice>();
        /// <summary>
        /// This collection has all the boundDevices currently on the DSS
        /// </summary>
        private ObservableCollection<BoundDevice> mBoundDevices = new ObservableCollection<BoundDevice>();

        private static DssCuAppSettingsReader _appSettingsReader;

        private bool mClosePleaseWaitOnDataComplete = true;

        /// <summary>
        /// Gets or sets the flag to indicate if ClosePleaseWait should be called after the data is Applied
        /// </summary>
        /// <value>The close please wait on data complete.</value>
        public bool ClosePleaseWaitOnDataComplete
        {
            get { return mClosePleaseWaitOnDataComplete; }
            set { mClosePleaseWaitOnDataComplete = value; }
        }


        // Event set when update complete
        private AutoResetEvent mSynchronizedUpdateDataCompleteEvent = null;

        public AutoResetEvent SynchronizedUpdateDataCompleteEvent
        {
            get { return mSynchronizedUpdateDataCompleteEvent; }
            set { mSynchronizedUpdateDataCompleteEvent = value; }
        }

        // Retry interval
        private uint mRetryInterval = 3000;        // milliseconds

        // Flag to control when to stop retrying.
        internal bool mAddDeviceSync = false;

        //// class data fields
        internal Dictionary<String, EndpointReferenceType> mCurrentOperations = new Dictionary<String, EndpointReferenceType>();

        //// mutex for control operations against
        private object mCurrentOpLock = new object();

        // networkId of the device from the add device window -- this for specific cases where we need
        // to get a hold on the boud device id using the device name after we move the current opeartion to the 
        // the list of added devices.
        internal String mNetworkId = "";
        #endregion

        #region Properties
        public ObservableCollection<BoundDevice> BoundDevices
        {
            get { return mBoundDevices; }
            set { mBoundDevices = value; }
        }
        private int mSeatsAvailable = 0;
        public int SeatsAvailable { get; set; }

        private Collection<BoundDevice> mSelectedBoundDevices = new Collection<BoundDevice>();
        public Collection<BoundDevice> SelectedBoundDevices
        {
            get { return mSelectedBoundDevices; }
            set { mSelectedBoundDevices = value; }
        }
        /// <summary>
        /// This collection has all the Devices currently selected for adding (aka DeviceInAddDevicesWindowsCollection) 
        /// </summary>
        public ObservableCollection<DiscoveredDevice> DiscoveredDevices
        {
            get { return mDiscoveredDevices; }
            set { mDiscoveredDevices = value; }
        }
        /// <summary>
        /// These are the devices that have been selected in the Add Device Window.  The values for each property are 
        /// set in the AddMfpDataModel.RestoreSelections method in the AddMfpDataModel.
        /// </summary>
        private Collection<DiscoveredDevice> mSelectedDiscoveredDevices = new Collection<DiscoveredDevice>();
        public Collection<DiscoveredDevice> SelectedDiscoveredDevices
        {
            get { return mSelectedDiscoveredDevices; }
            set { mSelectedDiscoveredDevices = value; }
        }
        private string mHostnameIPText;
        public string HostnameIPText
        {
            get { return mHostnameIPText; }
            set { mHostnameIPText = value; }
        }

        // Operational data settable from the MfpVariables.txt input file.
        public ServiceMfpConfigurationDataModel ServiceMfpConfigurationDataModel
        {
            get { return mServiceMfpConfigurationDataModel; }
            set { mServiceMfpConfigurationDataModel = value; }
        }

        /// <summary>
        /// This is the result of a find MFPs in the MFP Window.
        ///   Since MFPs are added 1 at a time in the MFP Window,
        ///   keep track of the selected device here.
        /// </summary>
        public BoundDevice SelectedTemplate
        {
            get { return mSelectedTemplate; }
            set { mSelectedTemplate = value; }
        }

        public ObservableCollection<String> RemoteDeviceValues { get; }


        public Collection<BoundDevice> AddedDevices
        {
            get
            {
                return mAddedDevices;
            }
            set
            {
                mAddedDevices = value;
            }
        }

        public Collection<BoundDevice> RemovedDevices
        {
            get
            {
                return mRemovedDevices;
            }
            set
            {
                mRemovedDevices = value;
            }
        }

        private string mFindMfpsButtonContent;
        public string FindMfpsButtonContent
        {
            get { return mFindMfpsButtonContent; }
            set { mFindMfpsButtonContent = value; }
        }

        private DssCuAppSettingsReader AppSettingsReader
        {
            get
            {
                if (_appSettingsReader == null)
                    _appSettingsReader = new DssCuAppSettingsReader();

                return _appSettingsReader;
            }
        }

        private static bool receivedAsyncComplete;
        public static bool ReceivedAsyncComplete
        {
            get { return receivedAsyncComplete; }
            set { receivedAsyncComplete = value; }
        }


        #endregion

        #region Public Methods

        #endregion

        #region Public Event definitions
        public delegate void DeviceHijackHandler(object sender, EventArgs e);
        public delegate void OpenPleaseWaitHandler(object sender, EventArgs e);
        public delegate void ClosePleaseWaitHandler(object sender, EventArgs e);
        public delegate void CloseAddDevicesWindowHandler(object sender, EventArgs e);
        public delegate void StopTimerPleaseWaitTimeOut(object sender);
        #endregion Public Event definitions

        #region Public Commands
        private RelayCommand mFindDevicesCommand;

        private RelayCommand mAddDeviceCommand;

        private RelayCommand mAddDiscoveredDevicesCommand;

        private bool m_AddDiscoveredDevicesCancelled = false;

        private RelayCommand mRemoveBoundDevicesCommand;
        private RelayCommand mOkButtonCommand;

        /// <summary>
        /// Command to find the DiscoveredDevices
        /// </summary>
        public ICommand FindDevicesCommand => mFindDevicesCommand;

        /// <summary>
        /// Command to add a device to the ConfigUtil
        /// </summary>
        public ICommand AddDeviceCommand => mAddDeviceCommand;

        /// <summary>
        /// Command to add the DiscoveredDevices
        /// </summary>
        public ICommand AddDiscoveredDevicesCommand => mAddDiscoveredDevicesCommand;

        /// <summary>
        /// Command to remove the BoundDevices from the ConfigUtil
        /// </summary>
        public ICommand RemoveBoundDevicesCommand => mRemoveBoundDevicesCommand;

        /// <summary>
        /// Command to save the current BoundDevices and close AddMfpWindow
        /// </summary>
        public ICommand OkButtonCommand => mOkButtonCommand;



        #region Command Implementations
        #endregion
        #endregion Public Commands

        /// <summary>
        /// True if the device is being imported from a csv (ImportExportDevicesDataModel)
        ///  -If this is true: when a hijacked device is encountered, present Device Hijack window if e-mail is enabled
        ///  -If this is false: always present Device Hijack window when there is a hijacked device
        ///   (this bool is set in the ImportExportDevicesDataModel as it adds devices)
        /// </summary>
        internal bool mIsDeviceImport = false;
    }

    #endregion

    public class ReclaimSuccessfulEventArgs : EventArgs
    {
        private BoundDevice mDevice;

        public BoundDevice Device => mDevice;
    }
}
