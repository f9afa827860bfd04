/*
 * Keeps the main window's state for the devices bound to one DSS: observable lists of bound and
 * discovered devices, the device group tree, the selections, and relay commands whose handlers
 * mostly just raise an event that the window answers by opening a dialog. GetData gives RunGetData
 * two steps. The fetch step pulls the group list through the service client and the bound devices
 * through a resource read. The apply step refills the existing collections under a lock and
 * rebuilds the status index. Group edits share two fields: the add or rename command sets them,
 * the groups window edits the name, and its OK command calls SaveGroup, which changes the tree and
 * then sends the whole tree back through SetData.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Net;
using System.ServiceModel;
using System.Threading;
using System.Windows.Input;

using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.System;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Templates;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.App.Web.Services.DigitalSendServiceData.Gen.Data;

using IXVEVO.Dss.App.Web.Services;
using IXVEVO.Dss.App.Web.Framework;
using System.Xml;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.ConfigureMfp
{
    /// <summary>
    /// Service Mfp Configuration DataModel this data model will handle all the 
    /// Mfp and Data model interaction. On the inputs, the service method will
    /// return the method and need to display in Main window.
    /// </summary>
    public class ServiceMfpConfigurationDataModel : Framework.DataModel, IDataModel
    {
        private HPTrace _trace;
        private EndpointAddress mServiceEndpointAddress;
        private TemplateDataModel mTemplateDatamodel;
        private bool mShowEmbeddedIconsOnDelete;
        private AutoResetEvent _popupTimerTickedEvent;
        private ImportExportDevicesDataModel mImportExportDataModel;
        private string mDssNetworkId;
        /// <summary>
        /// True when the groups window was opened by AddGroupCommand and false when it was opened
        /// by RenameGroupCommand; SaveGroup reads it to choose between adding a group and renaming
        /// the selected one.
        /// </summary>
        private bool mIsNewGroup;
        private string mDeviceName;
        private uint mMaxRetries;
        private uint mMaxConnectRetries;
        private uint mRetryInterval;
        private Dictionary<BoundDevice, List<BoundDevice>> mPendingTemplatesToBeApplied;
        private ObservableCollection<DiscoveredDevice> mDiscoveredDevices;
        private ObservableCollection<DeviceGroup> mDeviceRootGroup;
        private ObservableCollection<BoundDevice> mBoundDevices;
        private ObservableCollection<BoundDevice> mSelectedBoundDevices;
        private ObservableCollection<string> mAddMfpSearches;
        private List<DeviceGroup> mSelectedDeviceGroups;
        private ObservableCollection<DeviceGroup> mExpandedDeviceGroups;
        /// <summary>
        /// The name edited in the groups window. The add command empties it and the rename command
        /// fills it with the selected group's name; OkGroupButtonCommand can run only while it is
        /// non-empty.
        /// </summary>
        private string mGroupName;
        private Collection<string> mFilterDeviceList;
        /// <summary>
        /// Set through SelectDeviceGroup and cleared by RemoveGroup; the rename and remove group
        /// commands can execute only while it is non-null.
        /// </summary>
        private DeviceGroup mSelectedDeviceGroup;
        private string mStringStaticResource;
        /// <summary>
        /// Internal, so other classes in the assembly can reach the worker directly as well as
        /// through BackGroundWorker.
        /// </summary>
        internal BackgroundWorker mBackgroundWorker;
        private BackgroundWorker mRemoveDeviceBackgroundWorker;
        private BackgroundWorker mReclaimAfterRestoreBackgroundWorker;
        /// <summary>
        /// Bound devices grouped by their BindStatus and rebuilt from scratch by each GetData; a
        /// status has a key only when at least one fetched device has that status.
        /// </summary>
        internal Dictionary<BindStatus, List<BoundDevice>> mDeviceStatusDictionary;
        private ManualResetEvent mWaitForThreadPoolEvent;
        private bool mWaitingForThreadPool;
        private Queue<BoundDevice> mDevicesStatusQueue;
        private int mTaskCounter;
        private bool mIsConfiguringDevice;
        private List<BoundDevice> mInvalidCredentialsList;
        private BoundDevice mTemplateDevice;
        private AutoResetEvent mAutoResetEvent;
        public bool testHook;
        private int m_InvalidDeviceCount;
        /// <summary>
        /// Replaced with a client from CachedChannelFactoriesHelper at the start of the GetData
        /// fetch step and the SetData send step, so it holds whichever client the last call
        /// obtained.
        /// </summary>
        internal IDigitalSendingService mClient;
        private static DssCuAppSettingsReader _appSettingsReader;
        public IPAddress DssIPAddress;
        private ObservableCollection<string> hostNames;
        private DeviceAdminCredentialsInvalidEventArgs mDeviceInvalidCredentialsResponce;
        /// <summary>
        /// Holds the ReclaimSuccessful subscribers; the event's add and remove accessors go through
        /// this helper rather than a compiler-generated delegate field.
        /// </summary>
        private ThreadSafeEventHelper<ReclaimSuccessfulEventArgs> mReclaimSuccessful;
        /// <summary>
        /// Taken while GetData's apply step clears and refills BoundDevices, DeviceRootGroup and
        /// the status dictionary, so other code that locks it sees those collections either before
        /// or after a reload, never halfway.
        /// </summary>
        private object mLoadBoundDevicesSyncLock;
        /// <summary>
        /// The device array from the last GetData. It is an empty array rather than null when the
        /// DSS returned no devices element, or one without devices.
        /// </summary>
        private BoundDevice[] bdArray;
        private Semaphore mDeviceUpdateThreadCounterSem;
        private int mUpdateDeviceThreadPoolSize;
        private Queue<BoundDevice> mSetNewIDForDevicesQueue;
        private TemplateApplySummaryDataModel mTemplateApplySummaryDataModel;
        private RelayCommand mAddGroupCommand;
        private RelayCommand mRemoveGroupCommand;
        private RelayCommand mTestDeviceCommunication;
        private RelayCommand mRenameGroupCommand;
        private RelayCommand mOkGroupButtonCommand;
        private RelayCommand mAddDeviceCommand;
        private RelayCommand mRemoveDeviceCommand;
        private RelayCommand mRemoveDeviceFromGroupCommand;
        private RelayCommand mAddDeviceToGroupCommand;
        private RelayCommand mDeviceSignInCommand;
        private RelayCommand mConfigureDeviceCommand;
        private string mConfiguringDeviceID;
        private RelayCommand mGetDeviceStatusCommand;
        private RelayCommand mReclaimDeviceCommand;
        private Queue<BoundDevice> mReclaimDevicesQueue;
        private RelayCommand mApplyTemplateToDevicesCommand;
        private RelayCommand mRenameDeviceNameCommand;
        private RelayCommand mOkRenameDeviceCommand;
        private RelayCommand mExportAsTemplateCommand;
        private RelayCommand mApplyTemplateGroupToDevicesCommand;
        private RelayCommand mApplyTemplateToDeviceGroupCommand;
        private RelayCommand mApplyTemplateGroupToDeviceGroupCommand;
        private object mTaskCounterLock;

        /// <summary>
        /// Reads a static field, so every instance of this model returns the same reader.
        /// </summary>
        private DssCuAppSettingsReader AppSettingsReader
        {
            get
            {
                return _appSettingsReader;
            }
        }

        /// <summary>
        /// Gets or sets the template datamodel
        /// </summary>
        public TemplateDataModel TemplatesDataModel
        {
            get
            {
                return mTemplateDatamodel;
            }
            set
            {
                mTemplateDatamodel = value;
                // Raised so that bindings to TemplatesDataModel pick up the replaced model.
                this.OnPropertyChanged("TemplatesDataModel");
            }
        }

        /// <summary>
        /// Gets or sets the data model object which handles the import export data handling.
        /// </summary>
        public ImportExportDevicesDataModel ImportExportDataModel
        {
            get { return mImportExportDataModel; }
            set { mImportExportDataModel = value; }
        }

        /// <summary>
        /// Gets the root group
        /// </summary>
        public ObservableCollection<DeviceGroup> DeviceRootGroup
        {
            get { return mDeviceRootGroup; }
            // Swapping the collection here raises no change notification; GetData instead refills
            // the existing collection and raises DeviceRootGroup.
            set { mDeviceRootGroup = value; }
        }

        /// <summary>
        /// Gets the mDssNetworkId
        /// </summary>
        public string DssNetworkId
        {
            get
            {
                return mDssNetworkId;
            }
        }

        /// <summary>
        /// Gets the selected group.
        /// </summary>
        public DeviceGroup SelectedDeviceGroup
        {
            get
            {
                return mSelectedDeviceGroup;
            }
        }

        /// <summary>
        /// Gets Bound devices.
        /// </summary>
        public ObservableCollection<BoundDevice> BoundDevices
        {
            get { return mBoundDevices; }
            // Replacing the collection here raises no notification; GetData refills the existing
            // one and raises BoundDevices.
            set { mBoundDevices = value; }
        }

        /// <summary>
        /// Gets the Device Hostnames
        /// </summary>
        public ObservableCollection<string> HostNames
        {
            get { return hostNames; }
            set { hostNames = value; }
        }

        /// <summary>
        /// Gets Discovered devices.
        /// </summary>
        public ObservableCollection<DiscoveredDevice> DiscoveredDevices
        {
            get { return mDiscoveredDevices; }
            set { mDiscoveredDevices = value; }
        }
        /// <summary>
        /// Gets or sets the new lits of selected bound devices.
        /// </summary>
        public ObservableCollection<BoundDevice> SelectedBoundDevices
        {
            get { return mSelectedBoundDevices; }
            set { mSelectedBoundDevices = value; }
        }

        /// <summary>
        /// Gets Service endpoint address
        /// </summary>
        public EndpointAddress ServiceEndpoint
        {
            get { return mServiceEndpointAddress; }
        }

        /// <summary>
        /// Gets or sets the pending templates that are to be applied to bound devices.
        /// </summary>
        public Dictionary<BoundDevice, List<BoundDevice>> PendingTemplatesToBeApplied
        {
            get { return mPendingTemplatesToBeApplied; }
            set { mPendingTemplatesToBeApplied = value; }
        }

        /// <summary>
        /// Gets or sets the group name.
        /// </summary>
        public string GroupName
        {
            get { return mGroupName; }
            set { mGroupName = value; }
        }

        /// <summary>
        /// Gets or sets the bound device name.
        /// </summary>
        public string BoundDeviceName
        {
            get { return mDeviceName; }
            set { mDeviceName = value; }
        }

        /// <summary>
        /// MessageBox result property to return the MessageBox option selected by the User
        /// </summary>
        public CustomMessageBoxDialogResult MessageBoxResult { get; set; }

        /// <summary>
        /// Gets or sets the backgroudn worker.
        /// </summary>
        public BackgroundWorker BackGroundWorker
        {
            get { return mBackgroundWorker; }
            set { mBackgroundWorker = value; }
        }
		
        /// <summary>
        /// Gets or sets the background worker for removing devices
        /// </summary>
        public BackgroundWorker RemoveDeviceBackgroundWorker
        {
            get { return mRemoveDeviceBackgroundWorker; }
            set { mRemoveDeviceBackgroundWorker = value; }
        }

        /// <summary>
        /// Gets or sets the event parameters to be sent in response to the DeviceAdminCredentialsInvalid DMI event.
        /// </summary>
        public DeviceAdminCredentialsInvalidEventArgs DeviceInvalidCredentialsResponce
        {
            get { return mDeviceInvalidCredentialsResponce; }
            set { mDeviceInvalidCredentialsResponce = value; }
        }
        
        /// <summary>
        /// Gets whether or not the device is being configured.
        /// </summary>
        public bool IsConfiguringDevice
        {
            get { return mIsConfiguringDevice; }
        }

        /// <summary>
        /// Gets the device status Dictionary
        /// </summary>
        public Dictionary<BindStatus, List<BoundDevice>> DeviceStatusDictionary
        {
            get { return mDeviceStatusDictionary; }
            set { mDeviceStatusDictionary = value; }
        }

        /// <summary>
        /// Gets and sets restore operation mode.
        /// </summary>
        public RestoreOperationModes BackupRestored { get; set; }

        #region IsDefaultDeviceCredentialSuccess
        public delegate void DefaultDeviceCredentialsHandler(object sender, DefaultDeviceCredentialsEventArgs e);
        public event DefaultDeviceCredentialsHandler DefaultDeviceCredentials;

        /// <summary>
        /// When several handlers are attached, invoking this event returns only the result of the
        /// last one.
        /// </summary>
        public delegate bool IsValidLicenseAvailableHandler();
        public event IsValidLicenseAvailableHandler IsValidLicenseAvailable;
        #endregion

        #region Events
        
        /// <summary>
        /// The handler receives the device to configure as its sender, because
        /// ConfigureDeviceCommand passes its command parameter there.
        /// </summary>
        public delegate void OpenConfigureDeviceWindowHandler(Object boundDevice, EventArgs e);
        public event OpenConfigureDeviceWindowHandler OpenConfigureDeviceWindow;

        public delegate void OpenAddDeviceWindowHandler(Object sender, EventArgs e);
        public event OpenAddDeviceWindowHandler OpenAddDeviceWindow;

        /// <summary>
        /// Raised when a device reclaim is complete.
        /// </summary>
        public event EventHandler<ReclaimSuccessfulEventArgs> ReclaimSuccessful
        {
            // Subscribers are stored in mReclaimSuccessful, so the helper, not a field of this
            // class, decides how they are called.
            add
            {
                mReclaimSuccessful.Add(value);
            }
            remove
            {
                mReclaimSuccessful.Remove(value);
            }
        }

        /// <summary>
        /// The sender is the command parameter of DeviceSignInCommand, not this model.
        /// </summary>
        public delegate void OpenDeviceSignInWindowHandler(Object sender, EventArgs e);
        public event OpenDeviceSignInWindowHandler OpenDeviceSignInWindow;

        public delegate void OpenPleaseWaitWindowHandler(Object sender, PleaseWaitEventArgs e);
        public event OpenPleaseWaitWindowHandler OpenPleaseWaitWindow;

        public delegate void ClosePleaseWaitWindowHandler(Object sender, EventArgs e);
        public event ClosePleaseWaitWindowHandler ClosePleaseWaitWindow;

        public delegate void UpdatePleaseWaitWindowHandler(Object sender, ProgressChangedEventArgs e);
        public event UpdatePleaseWaitWindowHandler UpdatePleaseWaitWindow;

        /// <summary>
        /// Raised by both the add and the rename group commands after they have set mIsNewGroup and
        /// mGroupName, so the window opens in the right mode with the right name.
        /// </summary>
        public delegate void OpenGroupsWindowHandler(Object sender, EventArgs e);
        public event OpenGroupsWindowHandler OpenGroupsWindow;

        /// <summary>
        /// Raised with the device to rename as its sender, after mDeviceName has been set to that
        /// device's current name.
        /// </summary>
        public delegate void OpenRenameDeviceWindowHandler(Object sender, EventArgs e);
        public event OpenRenameDeviceWindowHandler OpenRenameDeviceWindow;

        /// <summary>
        /// Raised by SaveGroup before the tree is sent to the DSS.
        /// </summary>
        public delegate void CloseGroupWindowHandler(Object sender, EventArgs e);
        public event CloseGroupWindowHandler CloseGroupWindow;

        public delegate void OpenTemplateApplySummaryWindowHandler(Object sender, EventArgs e);

        /// <summary>
        /// Event handle to open the templates summary window.
        /// </summary>
        public event OpenTemplateApplySummaryWindowHandler OpenTemplateApplySummaryWindow;
        
        #endregion //Events

        #region Properties
        /// <summary>
        /// Gets the TemplateSummaryDataModel.
        /// The reference to this data model will be given to the sub data models
        /// that would like to call back and show result in the summary window.
        /// </summary>
        public TemplateApplySummaryDataModel TemplateSummaryDataModel
        {
            get
            {
                return mTemplateApplySummaryDataModel;
            }
        }

        public ICommand AddGroupCommand
        {
            get { return mAddGroupCommand; }
        }

        public ICommand RemoveGroupCommand
        {
            get { return mRemoveGroupCommand; }
        }

        public ICommand TestDeviceCommunicationCommand
        {
            get { return mTestDeviceCommunication; }
        }

        public ICommand RenameGroupCommand
        {
            get { return mRenameGroupCommand; }
        }

        public ICommand OkGroupButtonCommand
        {
            get { return mOkGroupButtonCommand; }
        }

        public ICommand AddDeviceCommand
        {
            get { return mAddDeviceCommand; }
        }
        
        public ICommand RemoveDeviceCommand
        {
            get { return mRemoveDeviceCommand; }
        }

        public ICommand RemoveDeviceFromGroupCommand
        {
            get { return mRemoveDeviceFromGroupCommand; }
        }

        public ICommand AddDeviceToGroupCommand
        {
            get { return mAddDeviceToGroupCommand; }
        }

        public ICommand DeviceSignInCommand
        {
            get { return mDeviceSignInCommand; }
        }

        public ICommand ConfigureDeviceCommand
        {
            get { return mConfigureDeviceCommand; }
        }
        
        public ICommand GetDeviceStatusCommand
        {
            get { return mGetDeviceStatusCommand; }
        }

        public ICommand ReclaimDeviceCommand
        {
            get { return mReclaimDeviceCommand; }
        }

        public ICommand ApplyTemplateToDevicesCommand
        {
            get { return this.mApplyTemplateToDevicesCommand; }
        }

        public ICommand RenameDeviceNameCommand
        {
            get { return mRenameDeviceNameCommand; }
        }

        public ICommand OkRenameDeviceCommand
        {
            get { return mOkRenameDeviceCommand; }
        }

        public ICommand ExportAsTemplateCommand
        {
            get { return mExportAsTemplateCommand; }
        }

        public ICommand ApplyTemplateGroupToDevicesCommand
        {
            get { return this.mApplyTemplateGroupToDevicesCommand; }
        }

        public ICommand ApplyTemplateToDeviceGroupCommand
        {
            get { return this.mApplyTemplateToDeviceGroupCommand; }
        }

        public ICommand ApplyTemplateGroupToDeviceGroupCommand
        {
            get { return this.mApplyTemplateGroupToDeviceGroupCommand; }
        }

        #endregion // Properties

        #region MultiDeviceTemplateApplyWithProgressBar
        /// <summary>
        /// Structure for passing in the arguments to a multiple template apply operation.
        /// </summary>
        class MultipleTemplateApplyArgument
        {
            /// <summary>
            /// The device, and the templates, that one apply operation works on.
            /// </summary>
            DeviceTemplatesPair _deviceTemplatesPair;

            public DeviceTemplatesPair DeviceTemplatesPair
            {
                get { return _deviceTemplatesPair; }
                set { _deviceTemplatesPair = value; }
            }

            WaitCountDown _waitCountDown;

            public WaitCountDown WaitCountDown
            {
                get { return _waitCountDown; }
                set { _waitCountDown = value; }
            }
        }

        private List<DeviceTemplatesPair> m_DeviceTemplatesPair = null;
        private double m_TotalReclaimedDevices = 0;

        string mApplyTemplateGroupName;

        double m_TemplateApplyPercentage;
        double m_TemplateApplyIncrement;
        object m_AsyncReclaimLock = null;

        /// <summary>
        /// Pairs one bound device with the template devices to apply to it.
        /// </summary>
        internal class DeviceTemplatesPair
        {
            List<BoundDevice> _templates;

            public List<BoundDevice> Templates
            {
                get { return _templates; }
                set { _templates = value; }
            }
            BoundDevice _device;

            public BoundDevice Device
            {
                get { return _device; }
                set { _device = value; }
            }

            /// <summary>
            /// False both when Templates is null and when it is empty, so callers need no separate
            /// null check.
            /// </summary>
            public bool HasTemplatesToApply
            {
                get
                {
                    return (Templates != null && Templates.Count > 0);
                }
            }
        }
        #endregion

        System.Windows.Controls.ListView m_BoundDevicesListView = null;
        System.Windows.Controls.TreeView m_DeviceGroupsTreeView = null;

        #region Constructor

        /// <summary>
        /// Creates the main window's model of the devices bound to the DSS <paramref name="dssNetworkId"/>, with its
        /// template and import/export models and the commands that open the device windows.
        /// </summary>
        public ServiceMfpConfigurationDataModel(string dssNetworkId)
        {
            _trace = new HPTrace(HPTrace.ConfigurationUtility, "ServiceMfpConfigurationDataModel");
            mDssNetworkId = dssNetworkId;
            // The id is also copied into Helper, so code that uses Helper sees the same DSS as
            // this model.
            Helper.DssNetworkId = dssNetworkId;
            // Endpoint of the DSS service; GetData reads the bound devices resource from it.
            mServiceEndpointAddress = new EndpointAddress(DigitalSendingServiceProxy.ServiceAddress);
            mBoundDevices = new ObservableCollection<BoundDevice>();
            mSelectedBoundDevices = new ObservableCollection<BoundDevice>();
            mDiscoveredDevices = new ObservableCollection<DiscoveredDevice>();
            mDeviceRootGroup = new ObservableCollection<DeviceGroup>();
            mExpandedDeviceGroups = new ObservableCollection<DeviceGroup>();
            mSelectedDeviceGroups = new List<DeviceGroup>();
            mAddMfpSearches = new ObservableCollection<string>();
            hostNames = new ObservableCollection<string>();
            mPendingTemplatesToBeApplied = new Dictionary<BoundDevice, List<BoundDevice>>();
            mDeviceStatusDictionary = new Dictionary<BindStatus, List<BoundDevice>>();
            mInvalidCredentialsList = new List<BoundDevice>();
            mReclaimSuccessful = new ThreadSafeEventHelper<ReclaimSuccessfulEventArgs>();
            mLoadBoundDevicesSyncLock = new object();
            mTaskCounterLock = new object();
            m_AsyncReclaimLock = new object();
            mTemplateApplySummaryDataModel = new TemplateApplySummaryDataModel();
            // The import/export model is given a reference back to this model.
            mImportExportDataModel = new ImportExportDevicesDataModel(this);

            // There is no can-execute predicate, so adding a device is always enabled.
            mAddDeviceCommand = new RelayCommand(parameter => OpenAddDeviceWindow?.Invoke(this, EventArgs.Empty));
            // Enabled only when the command parameter is a BoundDevice; the handler then receives
            // that device as its sender.
            mConfigureDeviceCommand = new RelayCommand(parameter => OpenConfigureDeviceWindow?.Invoke(parameter, EventArgs.Empty), parameter => parameter is BoundDevice);
            mDeviceSignInCommand = new RelayCommand(parameter => OpenDeviceSignInWindow?.Invoke(parameter, EventArgs.Empty));
            // Resets the mode and the name before raising OpenGroupsWindow, so the window starts
            // empty and its OK adds a new group.
            mAddGroupCommand = new RelayCommand(parameter => { mIsNewGroup = true; mGroupName = string.Empty; OpenGroupsWindow?.Invoke(this, EventArgs.Empty); });
            // Fills in the selected group's name and clears the add flag so that OK renames. The
            // command is disabled while no group is selected, which also keeps
            // mSelectedDeviceGroup.Name from being read on null.
            mRenameGroupCommand = new RelayCommand(parameter => { mIsNewGroup = false; mGroupName = mSelectedDeviceGroup.Name; OpenGroupsWindow?.Invoke(this, EventArgs.Empty); }, parameter => mSelectedDeviceGroup != null);
            // OK can run only while the name is non-empty; SaveGroup then applies the name and
            // sends the tree.
            mOkGroupButtonCommand = new RelayCommand(parameter => SaveGroup(), parameter => !string.IsNullOrEmpty(mGroupName));
            mRemoveGroupCommand = new RelayCommand(parameter => RemoveGroup(), parameter => mSelectedDeviceGroup != null);
            // Copies the device's current name into BoundDeviceName before the rename window
            // opens; the cast relies on the can-execute check that the parameter is a BoundDevice.
            mRenameDeviceNameCommand = new RelayCommand(parameter => { mDeviceName = ((BoundDevice)parameter).DeviceName; OpenRenameDeviceWindow?.Invoke(parameter, EventArgs.Empty); }, parameter => parameter is BoundDevice);
        }

        #endregion Constructor

        /// <summary>
        /// The group selected in the device group tree.
        /// </summary>
        public void SelectDeviceGroup(DeviceGroup deviceGroup)
        {
            // The selection decides whether the rename and remove group commands can execute, and
            // which group SaveGroup hands to DeviceGroupHelper when adding.
            mSelectedDeviceGroup = deviceGroup;
            OnPropertyChanged("SelectedDeviceGroup");
        }

        /// <summary>
        /// Adds the group named GroupName (under the selected group, else at the root) or renames the selected group,
        /// then sends the device group list to the DSS.
        /// </summary>
        private void SaveGroup()
        {
            if (mIsNewGroup)
            {
                // The new group goes through DeviceGroupHelper, with the selected group as its
                // place in the tree.
                DeviceGroupHelper.AddGroup(mDeviceRootGroup, mSelectedDeviceGroup, mGroupName);
            }
            else
            {
                // Renaming changes the selected group object in place, so the tree already holds
                // the new name when SetData serializes it.
                mSelectedDeviceGroup.Name = mGroupName;
            }
            // The window closes before the send starts.
            CloseGroupWindow?.Invoke(this, EventArgs.Empty);
            // The whole root group tree is sent, not only the group that changed.
            SetData();
        }

        /// <summary>
        /// Removes the selected group and sends the device group list to the DSS.
        /// </summary>
        private void RemoveGroup()
        {
            DeviceGroupHelper.RemoveGroup(mDeviceRootGroup, mSelectedDeviceGroup);
            // Cleared so that the rename and remove commands disable and no later rename targets
            // the removed group.
            mSelectedDeviceGroup = null;
            SetData();
        }

        #region IDataModel

        /// <summary>
        /// Fetches the device groups and the bound devices of the DSS; the bound devices are also sorted by bind status.
        /// </summary>
        public void GetData()
        {
            // These locals carry the fetched XML from the fetch step to the apply step; they stay
            // null when the DSS returned nothing.
            XmlElement groupsElement = null;
            XmlElement devicesElement = null;
            RunGetData(() =>
            {
                // A client is taken from the cache on each load rather than kept from
                // construction.
                mClient = CachedChannelFactoriesHelper.Instance.GetDigitalSendingServiceClient(false);
                groupsElement = WebServiceHelper.Invoke(() => mClient.GetDeviceGroupList(new GetDeviceGroupListRequest())).DeviceGroupList;
                // The bound devices come from a resource read on mServiceEndpointAddress, not
                // through the service client.
                devicesElement = WebServiceHelper.GetResource(mServiceEndpointAddress, DssResourceUriConstants.BoundDevices);
            }, () =>
            {
                lock (mLoadBoundDevicesSyncLock)
                {
                    // The existing collections are cleared and refilled rather than replaced, so
                    // views bound to them keep the same instance.
                    mDeviceRootGroup.Clear();
                    // Without a groups element, the root stays empty.
                    if (groupsElement != null)
                    {
                        foreach (DeviceGroup group in FromXml<DeviceGroupList>(groupsElement).GroupList)
                        {
                            mDeviceRootGroup.Add(group);
                        }
                    }
                    mBoundDevices.Clear();
                    mDeviceStatusDictionary.Clear();
                    // A missing element and a list without devices both give an empty array, so
                    // the loop below adds nothing.
                    bdArray = devicesElement == null ? new BoundDevice[0] : (FromXml<BoundDevices>(devicesElement).BoundDevicesElement ?? new BoundDevice[0]);
                    foreach (BoundDevice device in bdArray)
                    {
                        mBoundDevices.Add(device);
                        // Example: devices d1, d2 and d3 with statuses S, T and S give S → [d1,
                        // d3] and T → [d2].
                        if (!mDeviceStatusDictionary.ContainsKey(device.BindStatus))
                        {
                            mDeviceStatusDictionary[device.BindStatus] = new List<BoundDevice>();
                        }
                        mDeviceStatusDictionary[device.BindStatus].Add(device);
                    }
                }
                // The notifications are raised after the lock has been released.
                OnPropertyChanged("BoundDevices");
                OnPropertyChanged("DeviceRootGroup");
            });
        }

        /// <summary>
        /// Sends the device group list to the DSS.
        /// </summary>
        public void SetData()
        {
            RunSetData(() =>
            {
                DeviceGroupList groups = new DeviceGroupList();
                // The live root collection goes into the request object, so the XML reflects the
                // tree as it is when ToXml runs.
                groups.GroupList = mDeviceRootGroup;
                SetDeviceGroupList request = new SetDeviceGroupList();
                request.DeviceGroupList = ToXml(groups);
                mClient = CachedChannelFactoriesHelper.Instance.GetDigitalSendingServiceClient(false);
                // WebServiceHelper.Invoke takes a function with a result, so the call is wrapped
                // in a lambda that returns true.
                WebServiceHelper.Invoke(() => { mClient.SetDeviceGroupList(request); return true; });
            });
        }

        #endregion IDataModel

    }
}
