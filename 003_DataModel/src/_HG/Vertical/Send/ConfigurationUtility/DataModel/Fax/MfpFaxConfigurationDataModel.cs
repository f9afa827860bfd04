using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Email;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.PhoneBook;
using IXVEVO.Dss.App.Types.Fax;
using IXVEVO.Common.System.Collections;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.App.Web.Services.Fax;
using IXVEVO.Mfp.HardwareServices.Fax;
using IXVEVO.Mfp.Pja.Framework;
using IXVEVO.Mfp.Pja.Jobs.ReceiveFax;
using IXVEVO.Mfp.Pja.Jobs.SendFax;
using IXVEVO.Mfp.Pja.Types;
using IXVEVO.Common.Services;
using IXVEVO.Common.System.ConstraintEngine;
using System.Collections.ObjectModel;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.App.Web.Services;
using System.ServiceModel;
using IXVEVO.Mfp.App.Web.Services.Framework.DataDomains.Send.DigitalSending;
using Email = IXVEVO.Mfp.App.Web.Services.Framework.DataDomains.Send.DigitalSending;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.ProxyWcf;
using System.ServiceModel.Channels;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.Types.DataDictionary;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    public partial class MfpFaxConfigurationDataModel : Framework.DataModel, ISmtpServerConfigurationDataModel, IQuickSetConfigurationDataModel
    {
        private const string THIS_KEY = "ThisObject";
        private const string FAX_TEMPLATE_MFPCONFIG_KEY = "TemplateSpecificFaxMfpConfiguration";
        private HPTrace _trace;

        #region Backing Fields

        private BoundDevice mDevice;
        private EndpointAddress mProxyFaxServiceEndpointAddress;
        private EndpointAddress mProxySystemConfigServiceEndpointAddress;
        private FaxServiceData _faxServiceData;        
        private ServiceFaxConfigurationDataModel _serviceFaxDM;
        private SmtpServersWithSettings _analogFaxSmtpServerSettings;
        private SmtpServersWithSettings _internetFaxSmtpServerSettings;
        private BooleanToHiddenVisibility _boolToHiddenVisibility;
        private CheckBox _billingCodeEnableCheckBox;
        private CheckBox _billingCodeEditableCheckBox;
        private TextBox _defaultBillingCodeTextBox;
        private TextBox _billingCodeMinimumLengthTextBox;
        private ComboBox _faxVendorProductNameComboBox;
        private CheckBox _faxEnableCheckBox;
        #endregion Backing Fields

        private CheckBox mApplyInternetFaxSettingsToDeviceCheckBox;
        private CheckBox mApplyBillingCodeToDeviceCheckBox;
        private CheckBox mApplyFaxSecurityPinToDeviceCheckBox;
        private CheckBox mApplyModemSettingsToDeviceCheckBox;

        private GroupBox mApplyInternetFaxSettingsToDeviceGroupBox;
        private GroupBox mApplyFaxSecurityPinToDeviceGroupBox;
        private GroupBox mApplyBillingCodeToDeviceGroupBox;
        private GroupBox mApplyModemSettingsToDeviceGroupBox;

        BindingExpression mFaxDssAccountEmailBindingExpression;
        BindingExpression mDefaultBillingCodeBindingExpression;
        BindingExpression mBillingCodeMinimumLengthBindingExpression;
        BindingExpression mFaxCountryBindingExpression;
        BindingExpression mFaxCompanyBindingExpression;
        BindingExpression mFaxPhoneNumberBindingExpression;
        BindingExpression mSelectedFaxMethodBindingExpression;

        public bool _boolTestHook; // For Unit Testing, to allow us to get inside EventHandler methods

        private SmtpServerLists smtpServerLists;
        private DependencyObject _thisTab;
        private BlockedFaxNumbersDataModel _blockedFaxNumbersDataModel;
        private ObservableCollection<string> _findSmtpServersList;
        private ObservableCollection<SmtpServerDataModel> _currentSmtpServerCollection;
        private SmtpServerDataModel _selectedSmtpServer;
        private int _loadedSmtpServerCount;
        private ObservableCollection<SmtpServerDataModel> _analogfaxcurrentSmtpServerCollection;
        private XmlElement _dataConstraintsXml;
        private SendFaxJobServiceConfiguration _currentServiceConfiguration;
        internal SendFaxJobServiceConfiguration _loadedServiceConfiguration;
        private AnalogFaxConfiguration _analogFaxConfiguration;
        private ReceiveFaxJobServiceConfiguration _receiveFaxServiceConfiguration;
        private InternetFaxSettingsBinding _internetFaxSettings;
        private LanFaxSettingsBinding _lanFaxSettings;
        private CredentialsBinding _credentialsBinding;
        private SendFaxJobServiceConfigurationBinding _sendFaxJobServiceBinding;
        private SendFaxJobIntentBinding _sendFaxJobIntent;
        private AnalogFaxSettingsBinding _analogFaxBinding;
        private ReceiveFaxJobServiceConfigurationBinding _receiveFaxBinding;
        private SendFaxJobTicket _currentJobConfiguration;
        private SendFaxJobTicket _loadedJobConfiguration;
        private CommonJobSettingsBinding _commonJobSettingsBinding;
        private EnableDisable _faxReceiveEnabled;
        private EnableDisable _faxArchivingEnabled;
        private EnableDisable _faxForwardingEnabled;
        private Dictionary<string, QuickSetDataModel> _loadedQuicksets;
        private Dictionary<string, QuickSetDataModel> _addedQuicksets;
        private Dictionary<string, QuickSetDataModel> _removedQuicksets;
        private Dictionary<string, QuickSetDataModel> _modifiedQuicksets;
        private ObservableCollection<QuickSetDataModel> _currentQuickSetCollection;
        private QuickSetDataModel _selectedQuickSet;
        private int _loadedQuickSetCount;
        private ConstraintNotAvailableToVisibility _constraintNotAvailableConverter;
        private IntToBooleanConverter _intToBoolConverter;
        private ReceiveFaxPrintingScheduleManager _receiveFaxPrintStoreScheduleManager;
        private FaxReportLanguageDataBinding _faxReportLanguageDataBinding;
        private DataModelConflictHelper _conflictHelper;
        private IConflictMonitor _mfpFaxConfigurationConflictMonitor;
        private string quickSetName;

        // FAX-EMAIL GATEWAY methods
        private delegate void DSSFaxServiceUpdateHandler();
        private delegate void DSSUpdateResolution();

        #region Constructor

        public MfpFaxConfigurationDataModel()
        {
            RegisterForUpdateNotification(this, "refreshCompleted");

            _serviceFaxDM = new ServiceFaxConfigurationDataModel();

            smtpServerLists = new SmtpServerLists();
            _findSmtpServersList = smtpServerLists._findSmtpServersList;

            _boolToHiddenVisibility = new BooleanToHiddenVisibility();

            _blockedFaxNumbersDataModel = new BlockedFaxNumbersDataModel();


            RegisterForPropertyUpdateNotification(_blockedFaxNumbersDataModel, "Dirty");

            // Receive fax prinitng schedule settings 
            _receiveFaxPrintStoreScheduleManager = new ReceiveFaxPrintingScheduleManager();

            _faxReceiveEnabled = EnableDisable.DISABLE;

            // Null defaults, these values will get set when the individual databindings are fetched
            _faxArchivingEnabled = EnableDisable.DISABLE;
            _faxForwardingEnabled = EnableDisable.DISABLE;

            _loadedQuicksets = new Dictionary<string, QuickSetDataModel>();
            _addedQuicksets = new Dictionary<string, QuickSetDataModel>();
            _removedQuicksets = new Dictionary<string, QuickSetDataModel>();
            _modifiedQuicksets = new Dictionary<string, QuickSetDataModel>();

            _constraintNotAvailableConverter = new ConstraintNotAvailableToVisibility();
            _intToBoolConverter = new IntToBooleanConverter();

            // FAX-EMAIL GATEWAY  
            ServiceFaxConfigurationManager.Instance.RegisterForFaxServiceConfigUpdateNotification(new FaxServiceCFGUpdateDelegate(this.DSSFaxServiceUpdateNotification));
            ServiceFaxConfigurationManager.Instance.RegisterForFaxServiceResolution(new FaxServiceSetResolutionDelegate(this.DssSetResolutionNotification));

            _mfpFaxConfigurationConflictMonitor = new MfpFaxConfigurationConflictMonitor(this);
            _faxReportLanguageDataBinding = new FaxReportLanguageDataBinding();
            _conflictHelper = new DataModelConflictHelper(this);
            _conflictHelper.Initialize();
            _trace = new HPTrace();
            
        }

        #endregion Constructor

        #region Public Properties

        public ServiceFaxConfigurationDataModel ServiceFaxDM
        {
            get
            {
                return _serviceFaxDM;
            }
        }

        #region Visibility

        public bool IsTemplateGroupBoxVisible
        {
             get
            {
                if (mSelectedTemplate == Guid.Empty)
                    return false;
                else
                    return true;
            }
        }

        #endregion Visibility

        #region SMTP Server Lists

        public SmtpServerDataModel SelectedSmtpServer
        {
            get { return _selectedSmtpServer; }
            set 
            { 
                _selectedSmtpServer = value;

                // set different selected smtp server properties on child models so that only a single entry can be selected
                if (_serviceFaxDM != null)
                    _serviceFaxDM.SelectedSmtpServer = value;

            }
        }

        public ObservableCollection<SmtpServerDataModel> SmtpServerCollection
        {
            get 
            { 
                // if current smtp server collection is null (indicating we havent requested from service),
                // ask the service for smtp server collection and copy them over before returning
                if (_currentSmtpServerCollection == null)
                {
                    if (_serviceFaxDM.SmtpServerCollection != null)
                    {
                        _currentSmtpServerCollection = new ObservableCollection<SmtpServerDataModel>();

                        foreach (SmtpServerDataModel server in _serviceFaxDM.SmtpServerCollection)
                            _currentSmtpServerCollection.Add(server);

                        _selectedSmtpServer = _serviceFaxDM.SelectedSmtpServer;
                    }                    
                }

                return _currentSmtpServerCollection;
            }
            set
            {
                _currentSmtpServerCollection = value;
            }
        }

        public ObservableCollection<SmtpServerDataModel> InternetFaxSmtpServerCollection
        {
            get 
            { 
                if (_currentSmtpServerCollection == null)
                {
                    if (_serviceFaxDM.SmtpServerCollection != null)
                    {
                        _currentSmtpServerCollection = new ObservableCollection<SmtpServerDataModel>();

                        foreach (SmtpServerDataModel server in _serviceFaxDM.SmtpServerCollection)
                            _currentSmtpServerCollection.Add(server);

                        _selectedSmtpServer = _serviceFaxDM.SelectedSmtpServer;
                    }                     
                }

                return _currentSmtpServerCollection;
            }
            set
            {
                _currentSmtpServerCollection = value;
            }
        }

        public ObservableCollection<SmtpServerDataModel> AnalogFaxSmtpServerCollection
        {
            get
            {
                return _analogfaxcurrentSmtpServerCollection;
            }
            set
            {
                _analogfaxcurrentSmtpServerCollection = value;
            }
        }

        #endregion SMTP Server Lists

        #region Send/Receive

        #region Get Data Objects

        public SendFaxJobServiceConfiguration CurrentServiceConfiguration { get { return _currentServiceConfiguration; } }

        public AnalogFaxConfiguration AnalogFaxConfiguration { get { return _analogFaxConfiguration; } }

        public ReceiveFaxJobServiceConfiguration ReceiveFaxServiceConfiguration { get { return _receiveFaxServiceConfiguration; } }
       
        #endregion Get Data Objects

        #region Get Bindings

        public InternetFaxSettingsBinding InternetFaxSettings { get { return _internetFaxSettings; } }

        public LanFaxSettingsBinding LanFaxSettings { get { return _lanFaxSettings; } }

        public CredentialsBinding LanFaxCredentialsBinding { get { return _credentialsBinding; } }

        public SendFaxJobServiceConfigurationBinding SendFaxJobServiceBinding { get { return _sendFaxJobServiceBinding; } }

        public SendFaxJobIntentBinding SendFaxJobIntent { get { return _sendFaxJobIntent; } }

        public AnalogFaxSettingsBinding AnalogFaxBinding { get { return _analogFaxBinding; } }

        public ReceiveFaxJobServiceConfigurationBinding ReceiveFaxBinding { get { return _receiveFaxBinding; } }

        #endregion Get Bindings

        #region Get Controls

        public CheckBox FaxEnableCheckBox 
        { 
            get { return _faxEnableCheckBox; }
        }

        #endregion Get Controls

        #region Proxy Helpers

        #endregion Proxy Helpers

        #endregion Send/Receive

        #region Common Fax Settings

        public SendFaxJobTicket CurrentJobConfiguration
        {
            get { return _currentJobConfiguration; }
        }

        public CommonJobSettingsBinding JobSettings 
        {
            get { return _commonJobSettingsBinding; }
        }

        public EnableDisable FaxReceiveEnabled
        {
            get { return _faxReceiveEnabled; }
            set
            {
                if (_faxReceiveEnabled != value)
                {
                    _faxReceiveEnabled = value;
                    OnPropertyUpdated("FaxReceiveEnabled");
                }
            }
        }

        public BoundDevice Device
        {
            get { return mDevice; }
        }

        //Fax Archive Settings XAML
        public EnableDisable FaxArchivingEnabled
        {
            get { return _faxArchivingEnabled; }
            set
            {
                if (_faxArchivingEnabled != value)
                {
                    _faxArchivingEnabled = value;
                    OnPropertyUpdated("FaxArchivingEnabled");
                }
            }
        }

        //Fax Forwarding Settings XAML
        public EnableDisable FaxForwardingEnabled
        {
            get { return _faxForwardingEnabled; }
            set
            {
                if (_faxForwardingEnabled != value)
                {
                    _faxForwardingEnabled = value;
                    OnPropertyUpdated("FaxForwardingEnabled");
                }
            }
        }

       public ReceiveFaxPrintingScheduleManager ReceiveFaxPrintingScheduleManager
        {
            get { return _receiveFaxPrintStoreScheduleManager; }
        }                  
    
        public FaxReportLanguageDataBinding FaxReportLanguageDataBinding
        {
            get { return _faxReportLanguageDataBinding; }
        }

        #endregion Common Fax Settings

        #region QuickSets

        public ObservableCollection<QuickSetDataModel> QuickSetCollection
        {
            get 
            {
                if (_currentQuickSetCollection == null)
                {
                    _currentQuickSetCollection = new ObservableCollection<QuickSetDataModel>();
                }

                return _currentQuickSetCollection;
            }
        }

        public new QuickSetDataModel SelectedQuickSet
        {
            get { return _selectedQuickSet; }
            set 
            {
                if (_selectedQuickSet != value)
                {
                    _selectedQuickSet = value;
                    OnPropertyUpdated("SelectedQuickSet");
                }

            }
        }
        #endregion QuickSets

        #region Conflict Management

        public IConflictMonitor MfpFaxConfigurationConflictMonitor
        {
            get { return _mfpFaxConfigurationConflictMonitor; }
        }
        internal DataModelConflictHelper ConflictHelper
        {
            get { return _conflictHelper; }
        }

        #endregion Conflict Management

        #region Age Resolution

        private TemplateSpecificFaxSettings m_LoadedTemplateSpecificFaxSettings;

        private bool mApplySecurityPINToDevice;
        public bool ApplySecurityPINToDevice
        {
            get { return mApplySecurityPINToDevice; }
            set
            {
                if (mApplySecurityPINToDevice != value)
                {
                    mApplySecurityPINToDevice = value;
                    OnPropertyUpdated("ApplySecurityPINToDevice");
                }
            }
        }

        internal bool mApplyBillingCodeToDevice;
        public bool ApplyBillingCodeToDevice
        {
            get { return mApplyBillingCodeToDevice; }
            set
            {
                if (mApplyBillingCodeToDevice != value)
                {
                    mApplyBillingCodeToDevice = value;
                    OnPropertyUpdated("ApplyBillingCodeToDevice");
                }
            }
        }

        private bool mApplyInternetFaxSettingsToDevice;
        public bool ApplyInternetFaxSettingsToDevice
        {
            get { return mApplyInternetFaxSettingsToDevice; }
            set
            {
                if (mApplyInternetFaxSettingsToDevice != value)
                {
                    mApplyInternetFaxSettingsToDevice = value;
                    OnPropertyUpdated("ApplyInternetFaxSettingsToDevice");
                }
            }
        }

        private bool mApplyCompanyInfoToDevice;
        public bool ApplyCompanyInfoToDevice
        {
            get { return mApplyCompanyInfoToDevice; }
            set
            {
                if (mApplyCompanyInfoToDevice != value)
                {
                    mApplyCompanyInfoToDevice = value;
                    OnPropertyUpdated("ApplyCompanyInfoToDevice");
                }
            }
        }

        #endregion Age Resolution

        #region Visibility

        private bool _consolidatedFaxCardVisibility;
        public bool ConsolidatedFaxCardVisibility
        {
            get { return _consolidatedFaxCardVisibility; }
            set
            {
                if (value != _consolidatedFaxCardVisibility)
                {
                    _consolidatedFaxCardVisibility = value;
                    OnPropertyUpdated("ConsolidatedFaxCardVisibility");
                }
            }
        }

        #endregion Visibility

        #region Receive Fax settings

        // fields used for restoring default values for discard
        private ILanFaxSettings _SavedDeviceLanFaxSettings;
        private bool _IsLanFaxSettingsUpdatedInBackground;
        private FaxResolution _SavedResolution;

        #endregion // Receive Fax settings
        #endregion // Public Properties

        #region Reconcile
        /// <summary>
        /// Returns true if this data model, or its child has a conflict, otherwise false
        /// -for example if one property returns a 412, this model should return true
        /// -all other properties should return false
        /// </summary>
        public override bool HasErrorConflict
        {
            get
            {
                return _conflictHelper.HasErrorConflict;
            }
        }

        public override bool Dirty
        {
            get
            {
                if (Load != null)
                {
                    if (_faxReceiveEnabled != Load._faxReceiveEnabled ||
                        _faxArchivingEnabled != Load._faxArchivingEnabled ||
                        _faxForwardingEnabled != Load._faxForwardingEnabled)
                    {
                        return true;
                    }

                    for (int i = 0; i < _currentSmtpServerCollection.Count && i < Load._serviceFaxDM.SmtpServerCollection.Count; i++)
                    {
                        if (_currentSmtpServerCollection[i].SmtpServerAddress != Load._serviceFaxDM.SmtpServerCollection[i].SmtpServerAddress)
                            return true;
                    }
                }
                
                //Quicksets
                if ((_loadedQuickSetCount != _currentQuickSetCollection.Count) || (_removedQuicksets.Count > 0) || (_addedQuicksets.Count > 0) || (_modifiedQuicksets.Count > 0))
                    return true;
                else if ((_receiveFaxPrintStoreScheduleManager.Dirty) || (SelectedQuickSet != null && SelectedQuickSet.Dirty))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        #endregion Reconcile

        #region Communication

        public override ProxyFactoryFilter ProxyFactoryFilter
        {
            get
            {
                // return the new namespace proxy filter (used for GetDevices in the manage device settings page)
                return ProxyFactoryFilter.MFPJediWebServices;
            }
        }
        #endregion Communication
    }

}
