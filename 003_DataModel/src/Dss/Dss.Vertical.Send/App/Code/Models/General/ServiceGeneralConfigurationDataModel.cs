using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Security;
using IXVEVO.Dss.App.Web.Services;
using IXVEVO.Dss.App.Web.Services.Data;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.System.Net;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.App.Services.Alerts;
using IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data;
using IXVEVO.Mfp.App.Web.Services.SystemConfiguration.Data;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.General
{
    public class ServiceGeneralConfigurationDataModel : GeneralConfigurationDataModel
    {

        private const String SERVICE_GENERAL_SETTINGS_KEY = "ServiceGeneralSettings";

        private IServiceGeneralTicket _dataSource;
        private IServiceGeneralTicket _loadedDataSource;

        private String _serviceAddress;

        private ObservableCollection<LicenseInfo> _currentLicenseInfoList;
        private ObservableCollection<LicenseInfo> _loadedlicenseInfoList;
        private List<LicenseInfo> _selectedLicenseInfoList;

        private System.ServiceModel.EndpointAddress mServiceDigitalSendingEndpointAddress;
        
        private LicenseInfo[] _licenseInfoArray;

        private INotificationsConfiguration _notificationsConfigurationDC;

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

        public ObservableCollection<LicenseInfo> LicenseInfoList { get; set; }

        public INotificationsConfiguration NotificationsConfigurationDC { get; }

        public String NewLicenseKey { get; set; }
        public String Segment1 { get; set; }
        public String Segment2 { get; set; }
        public String Segment3 { get; set; }
        public String Segment4 { get; set; }
        public String Segment5 { get; set; }

        public List<String> AddLicenseKeyList { get; }
        public List<String> RemoveLicenseKeyList { get; }

        public String TotalLicenseCount { get; }

        public List<LicenseInfo> SelectedLicenseInfoList { get; set; }

        public Boolean IsLicenseRemoveButtonEnabled { get; set; }

        public IServiceGeneralTicket DataSource { get; }
    }
}
