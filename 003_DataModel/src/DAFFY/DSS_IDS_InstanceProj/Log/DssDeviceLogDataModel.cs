/*
 * Read-only view of one device's job log, fetched from the DSS device log proxy service. The
 * constructor resolves the service address and prepares a streamed-response HTTP binding. GetLog
 * runs the fetch on a worker task through the base RunGetData and deserializes the reply body. It
 * then rebuilds the observable entry list on the dispatcher thread.
 */
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.DssLogManager;
using IXVEVO.Dss.App.Types;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using IXVEVO.Dss.App.Web.Services.Types.DssDeviceLogService;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Log
{
    public class DssDeviceLogDataModel: Framework.DataModel
    {

        #region Private Data
        //Addresses
        protected const string serviceAddress = "https://localhost:7627/dssdevicelogproxyservice";
        //Security
        protected const string bindingConfigurationName = "DssDeviceLogProxyServiceBinding";
        /// <summary>
        /// Fixed user name set, together with the password below, on the channel factory of every
        /// fetch.
        /// </summary>
        protected const string username = "admin";
        protected const string password = "";


       

        private HPTrace _trace = new HPTrace("ServiceLoggingDataModel");

        /// <summary>
        /// The device whose NetworkID is sent as the search criteria.
        /// </summary>
        private BoundDevice mDevice = null;
        
        /// <summary>
        /// The last reply. It is written on the worker task and read by the dispatcher step that
        /// follows.
        /// </summary>
        internal DssJobLogData dssLogData;

        //For Streaming Transfers
        private Binding mCustomStreamingBinding = null;

        protected string _logServiceAddress;

        /// <summary>
        /// Guards _LogEntry while it is rebuilt.
        /// </summary>
        protected object LockObject;
        protected EndpointAddress mProxyServiceEndpointAddress;

        /// <summary>
        /// Backs DssJobLogEntry; the view binds to this collection.
        /// </summary>
        protected ObservableCollection<DssJobLogEntry> _LogEntry;
        
        protected EndpointAddress mStreamingAddress;
        
        #endregion Private Data


        #region Public Properties

        public ObservableCollection<DssJobLogEntry> DssJobLogEntry { get { return _LogEntry; } set { _LogEntry = value; } }

        /// <summary>
        /// Always false: the log is never saved back, so the base class set step skips it.
        /// </summary>
        public override bool Dirty { get { return false; } }


        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Creates the job log view of <paramref name="device"/>, read from the DSS device log proxy service at the
        /// DssDeviceLogServiceAddress setting (the local DSS's proxy service when the setting is absent).
        /// </summary>
        public DssDeviceLogDataModel(BoundDevice device)
        {
            mDevice = device;
            LockObject = new object();
            _LogEntry = new ObservableCollection<DssJobLogEntry>();
            // The ?? fallback applies only when the setting reader returns null; an empty setting
            // value is used as given.
            _logServiceAddress = new DssCuAppSettingsReader().GetValue(DssCuAppSettingsConstData.DssCuAppSettingsCategory, "DssDeviceLogServiceAddress") ?? serviceAddress;
            mProxyServiceEndpointAddress = new EndpointAddress(_logServiceAddress);
            // Streaming goes to the same endpoint as the proxy service address.
            mStreamingAddress = mProxyServiceEndpointAddress;
            // The named binding configuration is read from the application configuration. Streamed
            // response mode lets a large log arrive as a stream instead of one buffer.
            BasicHttpBinding binding = new BasicHttpBinding(bindingConfigurationName);
            binding.TransferMode = TransferMode.StreamedResponse;
            mCustomStreamingBinding = binding;
        }

        /// <summary>
        /// Fetches the job log of the device (streamed) and shows its entries in DssJobLogEntry.
        /// </summary>
        public void GetLog()
        {
            RunGetData(() =>
            {
                // A new channel factory is built on each call, with the binding and credentials
                // set before its first channel is created.
                ChannelFactory<IDssDeviceLogStream> factory = new ChannelFactory<IDssDeviceLogStream>(mCustomStreamingBinding, mStreamingAddress);
                factory.Credentials.UserName.UserName = username;
                factory.Credentials.UserName.Password = password;
                RetrieveDeviceJobLogRequest request = new RetrieveDeviceJobLogRequest();
                request.SearchCriteria = mDevice.NetworkID;
                IDssDeviceLogStream channel = factory.CreateChannel();
                // WebServiceHelper.Invoke runs the call; a null body yields an empty log instead
                // of an error.
                System.Xml.XmlElement body = WebServiceHelper.Invoke(() => channel.RetrieveDeviceJobLog(request)).Body;
                // FromXml accepts the body whatever its root element name and namespace.
                dssLogData = body == null ? new DssJobLogData() : FromXml<DssJobLogData>(body);
            }, () =>
            {
                // Runs on the dispatcher thread. The list is cleared and refilled under the lock,
                // so a reader taking the same lock never sees a partial list.
                lock (LockObject)
                {
                    _LogEntry.Clear();
                    foreach (IXVEVO.Dss.App.Web.Framework.DssJobLogEntryData data in dssLogData.LogEntries)
                    {
                        DssJobLogEntry entry = new DssJobLogEntry();
                        entry.ModificationNumber = data.ModificationNumber;
                        entry.SequenceNumber = data.SequenceNumber;
                        // Formatted with the general "G" pattern before it is stored as text.
                        entry.TimeStamp = data.TimeStamp.ToString("G");
                        entry.DeviceName = data.DeviceName;
                        entry.UserName = data.UserName;
                        entry.CompletionState = data.CompletionState;
                        entry.JobType = data.JobType;
                        entry.JobSource = data.JobSource;
                        entry.Payload = data.Payload;
                        _LogEntry.Add(entry);
                    }
                }
                // Raised after the rebuild so the view rereads the property.
                OnPropertyChanged("DssJobLogEntry");
            });
        }

        #endregion Public Methods

    
    }

}
