using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.Threading;
using System.Windows.Input;
using System.Windows.Threading;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.Web.Framework.DataAccess.Client;
using IXVEVO.Dss.App.Web.Services;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.ConfigureMfp
{
    #region AddMfpDataModel Class

    /// <summary>
    /// Model of the Add Device window. Find and add requests run on the DSS asynchronously, and
    /// their callbacks are matched to this model by operation id.
    /// </summary>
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
        public int SeatsAvailable { get { return mSeatsAvailable; } set { mSeatsAvailable = value; OnPropertyChanged("SeatsAvailable"); } }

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
        /// <summary>
        /// Static, so shared by all instances. AddDevice clears it and AddDeviceComplete sets it on
        /// the callback thread.
        /// </summary>
        public static bool ReceivedAsyncComplete
        {
            get { return receivedAsyncComplete; }
            set { receivedAsyncComplete = value; }
        }


        #endregion

        #region Public Methods

        /// <summary>
        /// Creates the Add Device window model of the DSS whose devices <paramref name="serviceMfpConfigurationDataModel"/> shows.
        /// </summary>
        public AddMfpDataModel(ServiceMfpConfigurationDataModel serviceMfpConfigurationDataModel)
        {
            mServiceMfpConfigurationDataModel = serviceMfpConfigurationDataModel;
            mServiceEndpointAddress = new EndpointAddress(DigitalSendingServiceProxy.ServiceAddress);
            mSynchronizedApplySetCompleteEvent = new AutoResetEvent(false);
            mSynchronizedUpdateDataCompleteEvent = new AutoResetEvent(false);
            mFindDevicesCommand = new RelayCommand(parameter => FindDevices());
            // Enabled only when a host name or IP has been typed.
            mAddDeviceCommand = new RelayCommand(parameter => AddDevice(mHostnameIPText), parameter => !string.IsNullOrEmpty(mHostnameIPText));
            mAddDiscoveredDevicesCommand = new RelayCommand(parameter =>
            {
                // Reset at every run; the loop checks it before each device, so a cancel stops the
                // devices not yet requested.
                m_AddDiscoveredDevicesCancelled = false;
                // Each AddDevice only starts a request. All selected devices are requested without
                // waiting for their AddDeviceComplete.
                foreach (DiscoveredDevice device in mSelectedDiscoveredDevices)
                {
                    if (m_AddDiscoveredDevicesCancelled)
                    {
                        break;
                    }
                    AddDevice(device.NetworkID);
                }
            }, parameter => mSelectedDiscoveredDevices.Count > 0);
            mRemoveBoundDevicesCommand = new RelayCommand(parameter => RemoveBoundDevices(), parameter => mSelectedBoundDevices.Count > 0);
            // Removals are sent to the DSS before the window closes.
            mOkButtonCommand = new RelayCommand(parameter =>
            {
                SetData();
                CloseAddDevicesWindow?.Invoke(this, EventArgs.Empty);
            });
        }

        /// <summary>
        /// Fetches the free licence seats and shows the devices already bound to the DSS.
        /// </summary>
        public void GetData()
        {
            int seats = 0;
            RunGetData(() =>
            {
                IDigitalSendingService client = CachedChannelFactoriesHelper.Instance.GetDigitalSendingServiceClient(false);
                // Free seats are total minus used, e.g. 10 in the system and 7 in use give 3.
                seats = WebServiceHelper.Invoke(() => client.GetTotalSeatsInSystem(new GetTotalSeatsInSystemRequest())).TotalSeatsInSystem
                    - WebServiceHelper.Invoke(() => client.GetTotalSeatsInUse(new GetTotalSeatsInUseRequest())).TotalSeatsInUse;
            }, () =>
            {
                SeatsAvailable = seats;
                // Rebuilt from the main window's model, so the list matches what it last read from
                // the DSS.
                mBoundDevices.Clear();
                foreach (BoundDevice device in mServiceMfpConfigurationDataModel.BoundDevices)
                {
                    mBoundDevices.Add(device);
                }
            });
        }

        /// <summary>
        /// Removes the devices marked for removal from the DSS, then refreshes the main window's devices.
        /// </summary>
        public void SetData()
        {
            RunSetData(() =>
            {
                IDigitalSendingService client = CachedChannelFactoriesHelper.Instance.GetDigitalSendingServiceClient(false);
                // One DSS call per device. mRemovedDevices is cleared only after every call has
                // returned.
                foreach (BoundDevice device in mRemovedDevices)
                {
                    RemoveAdaptedDeviceRequest request = new RemoveAdaptedDeviceRequest();
                    request.BoundDeviceInfo = device.NetworkID;
                    request.IPAddress = device.IpAddress;
                    WebServiceHelper.Invoke(() => client.RemoveAdaptedDevice(request));
                }
                mRemovedDevices.Clear();
            });
            // The main window's model is re-read so its BoundDevices, which GetData copies,
            // reflect the removals.
            mServiceMfpConfigurationDataModel.GetData();
        }

        #endregion

        #region IDigitalSendingServiceCallback

        /// <summary>
        /// Devices the DSS discovered: shown in DiscoveredDevices.
        /// </summary>
        public void FindDeviceComplete(FindDeviceComplete request)
        {
            // Drops callbacks for operations not started here or already ended. EndOperation
            // removes the id, so a repeated callback is ignored.
            if (!EndOperation(request.OperationID))
            {
                return;
            }
            // The callback arrives on a service thread, while the collection is bound to the UI;
            // it is changed on the dispatcher thread.
            Dispatcher.BeginInvoke(new Action(() =>
            {
                mDiscoveredDevices.Clear();
                // A null DeviceIpAddrs clears the list. The IP also serves as the device's network
                // ID.
                for (int i = 0; request.DeviceIpAddrs != null && i < request.DeviceIpAddrs.Length; i++)
                {
                    DiscoveredDevice device = new DiscoveredDevice();
                    device.IpAddress = request.DeviceIpAddrs[i];
                    device.NetworkID = request.DeviceIpAddrs[i];
                    // The other arrays may be shorter or null; missing entries leave the field
                    // null.
                    device.Hostname = request.DeviceHostnames != null && i < request.DeviceHostnames.Length ? request.DeviceHostnames[i] : null;
                    device.MakeAndModel = request.DeviceModels != null && i < request.DeviceModels.Length ? request.DeviceModels[i] : null;
                    device.Description = request.DeviceDescs != null && i < request.DeviceDescs.Length ? request.DeviceDescs[i] : null;
                    mDiscoveredDevices.Add(device);
                }
                ClosePleaseWait?.Invoke(this, EventArgs.Empty);
            }));
        }

        /// <summary>
        /// A device the DSS was asked to add: added to the bound devices, or reported as a duplicate or as refusing the credentials.
        /// </summary>
        public void AddDeviceComplete(AddDeviceComplete request)
        {
            if (!EndOperation(request.OperationID))
            {
                return;
            }
            // Set on the callback thread before the UI work is queued.
            ReceivedAsyncComplete = true;
            Dispatcher.BeginInvoke(new Action(() =>
            {
                // A duplicate ID wins over the other outcomes; a device is added only when no
                // duplicate and no credential error is reported.
                if (!string.IsNullOrEmpty(request.duplicateDeviceNetworkID))
                {
                    DuplicateDeviceIDEventArgs duplicate = new DuplicateDeviceIDEventArgs(request.deviceNetworkID);
                    duplicate.DuplicateNetworkID = request.duplicateDeviceNetworkID;
                    duplicate.IsDeviceImport = mIsDeviceImport;
                    OnDuplicateDeviceID(duplicate);
                }
                else if (request.DeviceConnectResult == DeviceConnectResult.invalidCredentials)
                {
                    DeviceAdminCredentialsInvalidEventArgs credentials = new DeviceAdminCredentialsInvalidEventArgs(request.deviceNetworkID, request.BoundDevice);
                    credentials.FirstTime = mFirstTimeAdminCredentials;
                    OnDeviceAdminCredentialsInvalid(credentials);
                }
                else if (request.BoundDevice != null && request.OperationResults == OperationResults.Success)
                {
                    mAddedDevices.Add(request.BoundDevice);
                    mBoundDevices.Add(request.BoundDevice);
                }
                else
                {
                    _trace.WriteTrace(TraceLevel.Warning, "Device " + request.deviceNetworkID + " not added: " + request.FailureDetails);
                }
                // Set for every outcome, failures included, so a waiter is released either way.
                mSynchronizedUpdateDataCompleteEvent.Set();
                if (mClosePleaseWaitOnDataComplete)
                {
                    ClosePleaseWait?.Invoke(this, EventArgs.Empty);
                }
            }));
        }

        public void BatchConfigureDeviceComplete(BatchConfigureDeviceComplete request)
        {
            TraceOtherCallback("BatchConfigureDeviceComplete");
        }

        public void RestoreRequestAsyncComplete(RestoreRequestAsyncComplete request)
        {
            TraceOtherCallback("RestoreRequestAsyncComplete");
        }

        public void ServiceSettingsChangedEvent(ServiceSettingsChangedEvent request)
        {
            TraceOtherCallback("ServiceSettingsChangedEvent");
        }

        #endregion IDigitalSendingServiceCallback

        /// <summary>
        /// Callbacks of other DSS operations are not for adding devices: they are only traced.
        /// </summary>
        private void TraceOtherCallback(string callbackName)
        {
            _trace.WriteTrace(TraceLevel.Verbose, callbackName + " is not an add device callback");
        }

        /// <summary>
        /// Where the DSS calls this model back: the CallbackAddress setting (the Configuration Utility hosts its callback service there).
        /// </summary>
        private EndpointReferenceType CallbackReference()
        {
            EndpointReferenceType reference = new EndpointReferenceType();
            reference.Address = new AttributedURI();
            reference.Address.Value = AppSettingsReader.GetValue(DssCuAppSettingsConstData.DssCuAppSettingsCategory, "CallbackAddress");
            return reference;
        }

        /// <summary>
        /// Starts an operation and records its id; the lock is held across the call, so a callback the DSS sends before
        /// the call returns waits in EndOperation until the operation is recorded.
        /// </summary>
        private void StartOperation(Func<string> start, EndpointReferenceType callback)
        {
            // If start throws, no id is recorded and the exception reaches the caller.
            lock (mCurrentOpLock)
            {
                mCurrentOperations[start()] = callback;
            }
        }

        /// <summary>
        /// True when <paramref name="operationId"/> is an operation of this model still running; it is then ended.
        /// </summary>
        private bool EndOperation(string operationId)
        {
            lock (mCurrentOpLock)
            {
                // A null id is never a current operation.
                return operationId != null && mCurrentOperations.Remove(operationId);
            }
        }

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

        /// <summary>
        /// Asks the DSS to discover devices; they arrive through FindDeviceComplete.
        /// </summary>
        private void FindDevices()
        {
            OpenPleaseWait?.Invoke(this, EventArgs.Empty);
            FindDeviceRequest request = new FindDeviceRequest();
            request.Callback = CallbackReference();
            request.FailureDetailsWanted = true;
            IDigitalSendingService client = CachedChannelFactoriesHelper.Instance.GetDigitalSendingServiceClient(false);
            StartOperation(() => WebServiceHelper.Invoke(() => client.FindDevice(request)).OperationID, request.Callback);
        }

        /// <summary>
        /// Asks the DSS to add the device at <paramref name="networkId"/>; the result arrives through AddDeviceComplete.
        /// </summary>
        private void AddDevice(string networkId)
        {
            // Holds the last device requested, not every pending one.
            mNetworkId = networkId;
            ReceivedAsyncComplete = false;
            OpenPleaseWait?.Invoke(this, EventArgs.Empty);
            GetDeviceAsyncRequest request = new GetDeviceAsyncRequest();
            request.Callback = CallbackReference();
            request.NetworkID = networkId;
            request.AddDeviceRequest = true;
            IDigitalSendingService client = CachedChannelFactoriesHelper.Instance.GetDigitalSendingServiceClient(false);
            StartOperation(() => WebServiceHelper.Invoke(() => client.GetDeviceAsync(request)).OperationId, request.Callback);
        }

        /// <summary>
        /// Marks the selected bound devices for removal; SetData removes them from the DSS.
        /// </summary>
        private void RemoveBoundDevices()
        {
            // Iterates a copy, so changes to mSelectedBoundDevices during the loop cannot break
            // the enumeration.
            foreach (BoundDevice device in new List<BoundDevice>(mSelectedBoundDevices))
            {
                mRemovedDevices.Add(device);
                mBoundDevices.Remove(device);
            }
        }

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
