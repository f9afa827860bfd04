/*
 * Handles the licences of the DSS on the General tab. GetData asks the DSS for all licence info,
 * deserializes it and fills both a loaded and a current collection. The user's changes wait as
 * licence keys in the pending add and remove lists, which, together with the base settings, make
 * the model dirty. SetData sends every pending removal, then every addition, and clears both
 * lists. It then fetches the licences again so the shown list reflects what the DSS holds.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Xml;

using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Security;
using IXVEVO.Dss.App.Web.Services;
using IXVEVO.Dss.App.Web.Services.Data;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Mfp.App.Services.Alerts;
using IXVEVO.Mfp.App.Web.Services.SystemConfiguration.Data;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.General
{
    public class ServiceGeneralConfigurationDataModel : GeneralConfigurationDataModel
    {

        private const String SERVICE_GENERAL_SETTINGS_KEY = "ServiceGeneralSettings";

        private IServiceGeneralTicket _dataSource;
        private IServiceGeneralTicket _loadedDataSource;

        private String _serviceAddress;

        /// <summary>
        /// The list that is shown and edited; its loaded counterpart keeps the licences as fetched.
        /// </summary>
        private ObservableCollection<LicenseInfo> _currentLicenseInfoList;
        private ObservableCollection<LicenseInfo> _loadedlicenseInfoList;
        private List<LicenseInfo> _selectedLicenseInfoList;

        private System.ServiceModel.EndpointAddress mServiceDigitalSendingEndpointAddress;
        
        private LicenseInfo[] _licenseInfoArray;

        private INotificationsConfiguration _notificationsConfigurationDC;

        /// <summary>
        /// Keys waiting to be sent; a non-empty list makes the model dirty.
        /// </summary>
        private List<String> _pendingAddLicenseKeyList;
        private List<String> _pendingRemoveLicenseKeyList;

        private Boolean _isLicenseRemoveButtonEnabled;

        private BackgroundWorker mCheckInternetConnectionBackgroundWorker;
        private Boolean mInternetConnection;

        private SystemConfigurationServiceData _systemConfigurationServiceData;

        private static Boolean mCheckValidLicense;

        private String _newLicenseKey;
        private String _segment1;
        private String _segment2;
        private String _segment3;
        private String _segment4;
        private String _segment5;

        public event OpenPleaseWaitHandler OpenPleaseWait;
        public event UpdatePleaseWaitWindowHandler UpdatePleaseWaitWindow;
        public event ClosePleaseWaitWindowHandler ClosePleaseWaitWindow;

        public delegate void OpenPleaseWaitHandler(object sender, EventArgs e);
        public delegate void UpdatePleaseWaitWindowHandler(object sender, ProgressChangedEventArgs e);
        public delegate void ClosePleaseWaitWindowHandler(object sender, EventArgs e);

        /// <summary>
        /// Creates the General tab model of the DSS (its licences) at the DSS address of the settings.
        /// </summary>
        public ServiceGeneralConfigurationDataModel()
        {
            _serviceAddress = DigitalSendingServiceProxy.ServiceAddress;
            _currentLicenseInfoList = new ObservableCollection<LicenseInfo>();
            _loadedlicenseInfoList = new ObservableCollection<LicenseInfo>();
            _pendingAddLicenseKeyList = new List<String>();
            _pendingRemoveLicenseKeyList = new List<String>();
        }

        public ObservableCollection<LicenseInfo> LicenseInfoList { get { return _currentLicenseInfoList; } set { _currentLicenseInfoList = value; OnPropertyChanged("LicenseInfoList"); } }

        public INotificationsConfiguration NotificationsConfigurationDC { get { return _notificationsConfigurationDC; } }

        public String NewLicenseKey { get; set; }
        public String Segment1 { get; set; }
        public String Segment2 { get; set; }
        public String Segment3 { get; set; }
        public String Segment4 { get; set; }
        public String Segment5 { get; set; }

        public List<String> AddLicenseKeyList { get { return _pendingAddLicenseKeyList; } }
        public List<String> RemoveLicenseKeyList { get { return _pendingRemoveLicenseKeyList; } }

        /// <summary>
        /// Sums the seats of the shown licences, so licences of 5 and 10 seats give "15" and an
        /// empty list gives "0".
        /// </summary>
        public String TotalLicenseCount { get { return _currentLicenseInfoList.Sum(license => license.NumberOfSeats).ToString(); } }

        public List<LicenseInfo> SelectedLicenseInfoList { get; set; }

        public Boolean IsLicenseRemoveButtonEnabled { get; set; }

        public IServiceGeneralTicket DataSource { get { return _dataSource; } }

        /// <summary>
        /// Dirty when licence keys wait to be added or removed.
        /// </summary>
        public override Boolean Dirty
        {
            // For example, one key waiting to be added makes the model dirty even when the base
            // settings are unchanged.
            get { return base.Dirty || _pendingAddLicenseKeyList.Count > 0 || _pendingRemoveLicenseKeyList.Count > 0; }
        }

        /// <summary>
        /// Fetches the licences the DSS holds.
        /// </summary>
        public override void GetData()
        {
            LicenseInfo[] licenses = null;
            RunGetData(() =>
            {
                IDigitalSendingService client = CachedChannelFactoriesHelper.Instance.GetDigitalSendingServiceClient(false);
                XmlElement licenseInfo = WebServiceHelper.Invoke(() => client.GetAllLicenseInfo(new GetAllLicenseInfoRequest())).LicenseInfo;
                // A response with no licence element becomes an empty array rather than null, so
                // the collections below can always be built.
                licenses = licenseInfo == null ? new LicenseInfo[0] : FromXml<LicenseInfo[]>(licenseInfo);
            }, () =>
            {
                _licenseInfoArray = licenses;
                // The loaded and shown collections are built separately from the same array, so
                // adding to or removing from one leaves the other as it was; the licence objects
                // themselves are shared.
                _loadedlicenseInfoList = new ObservableCollection<LicenseInfo>(licenses);
                LicenseInfoList = new ObservableCollection<LicenseInfo>(licenses);
                // Fetching discards any keys still waiting to be sent.
                _pendingAddLicenseKeyList.Clear();
                _pendingRemoveLicenseKeyList.Clear();
                // The LicenseInfoList setter announces only its own name, so the total is
                // announced here.
                OnPropertyChanged("TotalLicenseCount");
            });
        }

        /// <summary>
        /// Has the DSS remove and add the pending licence keys (the DSS checks each key), then fetches its licences again.
        /// </summary>
        public override void SetData()
        {
            RunSetData(() =>
            {
                IDigitalSendingService client = CachedChannelFactoriesHelper.Instance.GetDigitalSendingServiceClient(false);
                // Removals go first, so a key in both lists is removed and then added again.
                foreach (String licenseKey in _pendingRemoveLicenseKeyList)
                {
                    RemoveLicenseKeyRequest request = new RemoveLicenseKeyRequest();
                    request.LicenseKey = licenseKey;
                    // Each request is a fresh object captured by its own lambda, which Invoke may
                    // run more than once on retries.
                    WebServiceHelper.Invoke(() => client.RemoveLicenseKey(request));
                }
                foreach (String licenseKey in _pendingAddLicenseKeyList)
                {
                    AddLicenseKeyRequest request = new AddLicenseKeyRequest();
                    request.LicenseKey = licenseKey;
                    WebServiceHelper.Invoke(() => client.AddLicenseKey(request));
                }
                // The counts are traced before the lists are cleared.
                _trace.WriteTrace(TraceLevel.Info, _pendingAddLicenseKeyList.Count + " licence key(s) added, " + _pendingRemoveLicenseKeyList.Count + " removed at " + _serviceAddress);
                // Reached only when every request returned; a request that throws leaves this
                // lambda first, so the pending keys are kept.
                _pendingAddLicenseKeyList.Clear();
                _pendingRemoveLicenseKeyList.Clear();
            });
            // Runs after RunSetData returns, reloading the licences from the DSS and clearing the
            // pending lists again.
            GetData();
        }
    }
}
