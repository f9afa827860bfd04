/*
 * Device-side fax tab model. It fetches a device's fax resources (send and receive defaults,
 * analog fax settings, the default send job, the predefined send jobs shown as quick sets and the
 * internet fax SMTP servers) plus the System Configuration SMTP servers, spreads them over
 * bindings and helper models, and on SetData puts back only the parts that changed before fetching
 * again. A shallow snapshot, Load, taken at the end of each fetch is what Dirty and SetData
 * compare against. The DSS fax model is fetched alongside it and lends this model its SMTP server
 * factory, its e-mail client and its credentials binding. Notifications from the DSS fax service
 * queue either a refetch or a resolution change on the dispatcher.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Xml;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.Types.Fax;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.App.Web.Services.Fax;
using IXVEVO.Mfp.HardwareServices.Fax;
using IXVEVO.Mfp.Pja.Jobs.ReceiveFax;
using IXVEVO.Mfp.Pja.Jobs.SendFax;
using System.Collections.ObjectModel;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.App.Web.Services.Email;
using IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data;
using IXVEVO.Mfp.App.Web.Services.Framework.Resource;
using System.ServiceModel;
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
        /// <summary>
        /// Quick sets are tracked by name against their state at load. _loadedQuicksets holds what
        /// GetData built; the other three hold what was added, removed or finalized since. All four
        /// are emptied on each fetch, and together with the count they decide whether the quick
        /// sets are dirty.
        /// </summary>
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
        private Guid mSelectedTemplate;

        // FAX-EMAIL GATEWAY methods
        private delegate void DSSFaxServiceUpdateHandler();
        private delegate void DSSUpdateResolution();

        #region Constructor

        /// <summary>
        /// Setup shared by both constructors: helper models, converters, the quick set dictionaries
        /// and the DSS notification callbacks. The bindings for the device's resources are created
        /// only by the device constructor, so a model built with this one alone has none of them.
        /// </summary>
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

            // Receiving, archiving and forwarding start disabled and are replaced only by the
            // fetched values in GetData, where a missing value also falls back to DISABLE.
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
            // Alongside the configuration-update callback above, this one routes DSS fax
            // resolution changes to DssSetResolutionNotification, both through the shared manager
            // instance.
            ServiceFaxConfigurationManager.Instance.RegisterForFaxServiceResolution(new FaxServiceSetResolutionDelegate(this.DssSetResolutionNotification));

            _mfpFaxConfigurationConflictMonitor = new MfpFaxConfigurationConflictMonitor(this);
            _faxReportLanguageDataBinding = new FaxReportLanguageDataBinding();
            // Initialize is called once, right after the helper is built on this model;
            // HasErrorConflict only reads the helper afterwards.
            _conflictHelper = new DataModelConflictHelper(this);
            _conflictHelper.Initialize();
            _trace = new HPTrace();
            
        }

        /// <summary>
        /// Creates the fax tab model of <paramref name="device"/> shown in <paramref name="thisTab"/>, whose fax service and
        /// System Configuration service (the SMTP servers of analog fax archiving) are reached at the addresses given; a
        /// device template is known by its id.
        /// </summary>
        public MfpFaxConfigurationDataModel(BoundDevice device, EndpointAddress faxServiceEndpointAddress, EndpointAddress systemConfigServiceEndpointAddress, DependencyObject thisTab)
            : this()
        {
            mDevice = device;
            mProxyFaxServiceEndpointAddress = faxServiceEndpointAddress;
            mProxySystemConfigServiceEndpointAddress = systemConfigServiceEndpointAddress;
            _thisTab = thisTab;
            ViewElement = thisTab;
            // A template is identified by its NetworkID read as a GUID. For a non-template device
            // the parse is skipped by short-circuiting, and a NetworkID that doesn't parse also
            // ends as Guid.Empty, so IsTemplateGroupBoxVisible is true only for a template whose
            // id is a GUID. For example, a template with a non-GUID id gets a hidden group box.
            if (!device.IsTemplate || !Guid.TryParse(device.NetworkID, out mSelectedTemplate))
            {
                mSelectedTemplate = Guid.Empty;
            }
            _sendFaxJobServiceBinding = new SendFaxJobServiceConfigurationBinding();
            _internetFaxSettings = new InternetFaxSettingsBinding();
            _lanFaxSettings = new LanFaxSettingsBinding();
            // The credentials binding is the DSS fax model's own instance, not a copy, so both
            // models show and change the same LAN fax credentials.
            _credentialsBinding = _serviceFaxDM.LanFaxCredentialsBinding;
            // The new combo box starts empty, and SendFaxJobIntentBinding fills it with fax
            // resolutions only while it has no items. So the first intent loaded sets up the
            // resolutions, and later loads keep them.
            _sendFaxJobIntent = new SendFaxJobIntentBinding(device, new ComboBox());
            _analogFaxBinding = new AnalogFaxSettingsBinding();
            _receiveFaxBinding = new ReceiveFaxJobServiceConfigurationBinding();
            _commonJobSettingsBinding = new CommonJobSettingsBinding();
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
                // Stored without a change notification; the line below makes the DSS fax model
                // hold the same selection.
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
                    // The DSS fax model's getter creates an empty collection rather than return
                    // null. This copies its entries into a new collection, which stays in use
                    // until GetData swaps in the fetched internet fax servers; the selection is
                    // copied along with it.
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

        /// <summary>
        /// Uses the same backing field and the same lazy copy as SmtpServerCollection, so both
        /// names give one collection and setting either one replaces it for both.
        /// </summary>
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

        /// <summary>
        /// Holds the servers from the System Configuration service, kept apart from the internet
        /// fax servers. GetData replaces this collection on each fetch, and this model adds no
        /// change handler to it.
        /// </summary>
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

        /// <summary>
        /// FaxReceiveEnabled, FaxArchivingEnabled and FaxForwardingEnabled raise a change only when
        /// the value differs. GetData writes their fields directly, so after a fetch the view
        /// learns of them through the single all-properties notice instead.
        /// </summary>
        public EnableDisable FaxReceiveEnabled
        {
            get { return _faxReceiveEnabled; }
            set
            {
                if (_faxReceiveEnabled != value)
                {
                    _faxReceiveEnabled = value;
                    OnPropertyChanged("FaxReceiveEnabled");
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
                    OnPropertyChanged("FaxArchivingEnabled");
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
                    OnPropertyChanged("FaxForwardingEnabled");
                }
            }
        }

       public ReceiveFaxPrintingScheduleManager ReceiveFaxPrintingScheduleManager
        {
            get { return _receiveFaxPrintStoreScheduleManager; }
        }                  

        /// <summary>
        /// The fax numbers the device blocks (received faxes from them are refused).
        /// </summary>
        public BlockedFaxNumbersDataModel BlockedFaxNumbersDataModel
        {
            get { return _blockedFaxNumbersDataModel; }
        }
    
        public FaxReportLanguageDataBinding FaxReportLanguageDataBinding
        {
            get { return _faxReportLanguageDataBinding; }
        }

        #endregion Common Fax Settings

        #region QuickSets

        /// <summary>
        /// Created on first read and never replaced, so handlers on it stay valid; GetData clears
        /// and refills this same collection.
        /// </summary>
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

        /// <summary>
        /// The new modifier hides the base class's SelectedQuickSet, so code holding this model as
        /// its base type reads and sets the base member, not this field.
        /// </summary>
        public new QuickSetDataModel SelectedQuickSet
        {
            get { return _selectedQuickSet; }
            set 
            {
                if (_selectedQuickSet != value)
                {
                    _selectedQuickSet = value;
                    OnPropertyChanged("SelectedQuickSet");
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
        /// <summary>
        /// GetData, SetData and Dirty read none of these four apply-to-device flags; each setter
        /// raises a change only when the value differs.
        /// </summary>
        public bool ApplySecurityPINToDevice
        {
            get { return mApplySecurityPINToDevice; }
            set
            {
                if (mApplySecurityPINToDevice != value)
                {
                    mApplySecurityPINToDevice = value;
                    OnPropertyChanged("ApplySecurityPINToDevice");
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
                    OnPropertyChanged("ApplyBillingCodeToDevice");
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
                    OnPropertyChanged("ApplyInternetFaxSettingsToDevice");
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
                    OnPropertyChanged("ApplyCompanyInfoToDevice");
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
                    OnPropertyChanged("ConsolidatedFaxCardVisibility");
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
                // Before the first fetch Load is null and the snapshot checks are skipped. The
                // binding checks below still run, so the bindings made by the device constructor
                // must exist.
                if (Load != null)
                {
                    // The snapshot's enable fields keep the values GetData set, because the
                    // setters replace this model's fields rather than change a shared object, so a
                    // toggle shows up here.
                    if (_faxReceiveEnabled != Load._faxReceiveEnabled ||
                        _faxArchivingEnabled != Load._faxArchivingEnabled ||
                        _faxForwardingEnabled != Load._faxForwardingEnabled)
                    {
                        return true;
                    }

                    // Addresses are compared index by index up to the shorter list, so adding or
                    // removing a server at the end changes only the count, which SetData checks
                    // apart from Dirty. For example, loaded [a, b] against current [a, c] is
                    // dirty, while current [a, b, c] is not dirty here.
                    for (int i = 0; i < _currentSmtpServerCollection.Count && i < Load._currentSmtpServerCollection.Count; i++)
                    {
                        if (_currentSmtpServerCollection[i].SmtpServerAddress != Load._currentSmtpServerCollection[i].SmtpServerAddress)
                            return true;
                    }
                }

                // the send defaults, receive defaults, analog fax settings and default job SetData sends
                if (_sendFaxJobServiceBinding.Dirty || _internetFaxSettings.Dirty || _lanFaxSettings.Dirty || _receiveFaxBinding.Dirty || _blockedFaxNumbersDataModel.Dirty
                    || _analogFaxBinding.Dirty || _sendFaxJobIntent.Dirty || _commonJobSettingsBinding.Dirty || _faxReportLanguageDataBinding.Dirty)
                {
                    return true;
                }
                
                //Quicksets
                if ((_loadedQuickSetCount != _currentQuickSetCollection.Count) || (_removedQuicksets.Count > 0) || (_addedQuicksets.Count > 0) || (_modifiedQuicksets.Count > 0))
                    return true;
                else if ((_receiveFaxPrintStoreScheduleManager.Dirty) || (SelectedQuickSet != null && SelectedQuickSet.Dirty))
                {
                    // The schedule and the selected quick set's own edits are checked only after
                    // every count and dictionary check passes. Edits to other quick sets are not
                    // read by Dirty, although SetData does look at each quick set's Dirty. The
                    // quick set checks read _currentQuickSetCollection directly, so they rely on
                    // the collection GetData creates.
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

        #region SMTP Server Lists

        /// <summary>
        /// Keeps a selected server that is still in the collection and tells the view the collection changed.
        /// </summary>
        public void SmtpServerCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only a selection that has left the collection is replaced. The first entry, or null
            // for an empty collection, is set through the property so that the DSS fax model
            // follows.
            if (_selectedSmtpServer != null && !SmtpServerCollection.Contains(_selectedSmtpServer))
            {
                SelectedSmtpServer = SmtpServerCollection.FirstOrDefault();
            }
            OnPropertyChanged("SmtpServerCollection");
        }

        /// <summary>
        /// Removes the SMTP servers <paramref name="serversToRemove"/> from the collection.
        /// </summary>
        public void RemoveSmtpServers(List<SmtpServerDataModel> serversToRemove)
        {
            SmtpServersWithSettings.RemoveServers(this, serversToRemove);
        }

        /// <summary>
        /// A new SMTP server: the servers shown are the DSS's internet fax servers, so the DSS fax model makes it.
        /// </summary>
        public SmtpServerDataModel CreateNewServer()
        {
            return _serviceFaxDM.CreateNewServer();
        }

        /// <summary>
        /// A copy of <paramref name="serverToCopy"/>, made by the DSS fax model.
        /// </summary>
        public SmtpServerDataModel CopyServer(SmtpServerDataModel serverToCopy)
        {
            return _serviceFaxDM.CopyServer(serverToCopy);
        }

        /// <summary>
        /// A client of the DSS's e-mail service, which tests the SMTP servers.
        /// </summary>
        public IEmailService CreateEmailServiceClient()
        {
            return _serviceFaxDM.CreateEmailServiceClient();
        }

        #endregion SMTP Server Lists

        #region QuickSets

        /// <summary>
        /// A new fax quick set with a copy of the device's default send-fax job intent.
        /// </summary>
        public QuickSetDataModel CreateNewQuickSet()
        {
            // The default job's intent is cloned so that editing the quick set leaves the default
            // send job alone. With no default job or no intent the quick set gets a null intent,
            // and the ticket's name is left unset.
            SendFaxJobTicket jobTicket = new SendFaxJobTicket();
            jobTicket.JobIntent = _currentJobConfiguration == null || _currentJobConfiguration.JobIntent == null ? null : (SendFaxJobIntent)_currentJobConfiguration.JobIntent.Clone();
            return new FaxQuickSetDataModel(mDevice, jobTicket);
        }

        /// <summary>
        /// A copy of the fax quick set <paramref name="quickSetToCopy"/>; with <paramref name="generateUniqueName"/> its
        /// name is made unique among the quick sets by a number.
        /// </summary>
        public QuickSetDataModel CopyQuickSet(QuickSetDataModel quickSetToCopy, bool generateUniqueName)
        {
            // The ticket from ToJobTicket is cloned, so the copy's ticket is a separate object
            // from the one that quick set returned.
            SendFaxJobTicket jobTicket = (SendFaxJobTicket)((FaxQuickSetDataModel)quickSetToCopy).ToJobTicket().Clone();
            if (generateUniqueName)
            {
                // Numbering starts at 2 and grows until the name is free. Copying "Fax A" while
                // "Fax A" and "Fax A (2)" exist tries "Fax A (2)", then takes "Fax A (3)". A name
                // not yet in the collection is kept as it is.
                int number = 2;
                string name = quickSetToCopy.Name;
                while (QuickSetCollection.Any(quickSet => quickSet.Name == name))
                {
                    name = quickSetToCopy.Name + " (" + number++ + ")";
                }
                // Without generateUniqueName the copy keeps the ticket's name, so two quick sets
                // can share a name, and the name-keyed dictionaries then hold only one of them.
                jobTicket.Name = name;
            }
            return new FaxQuickSetDataModel(mDevice, jobTicket);
        }

        /// <summary>
        /// Removes the quick sets <paramref name="quickSetsToRemove"/>: a loaded one is removed from the device on SetData,
        /// one added since is forgotten.
        /// </summary>
        public void RemoveQuickSets(List<QuickSetDataModel> quickSetsToRemove)
        {
            foreach (QuickSetDataModel quickSet in quickSetsToRemove)
            {
                QuickSetCollection.Remove(quickSet);
                // A quick set added since the fetch was never on the device, so dropping it from
                // the added ones is enough. Any other one is taken out of the modified ones and
                // recorded as removed by name, which tells Dirty and SetData that the list has
                // changed.
                if (!_addedQuicksets.Remove(quickSet.Name))
                {
                    _modifiedQuicksets.Remove(quickSet.Name);
                    _removedQuicksets[quickSet.Name] = quickSet;
                }
            }
            // The selection moves to the first remaining quick set, or to null if none remain,
            // even when the selected one was kept.
            SelectedQuickSet = QuickSetCollection.FirstOrDefault();
        }

        /// <summary>
        /// Takes the quick set <paramref name="quickSetToFinalize"/> as edited: a new one is added to the quick sets, a
        /// loaded one is marked modified; it becomes the selected quick set.
        /// </summary>
        public void FinalizeQuickSet(QuickSetDataModel quickSetToFinalize)
        {
            quickSetName = quickSetToFinalize.Name;
            // A quick set not in the collection is new and is recorded as added under its name.
            // One already in it is marked modified only if it was loaded, since one added after
            // the fetch is already recorded as added.
            if (!QuickSetCollection.Contains(quickSetToFinalize))
            {
                QuickSetCollection.Add(quickSetToFinalize);
                _addedQuicksets[quickSetName] = quickSetToFinalize;
            }
            else if (_loadedQuicksets.ContainsKey(quickSetName))
            {
                _modifiedQuicksets[quickSetName] = quickSetToFinalize;
            }
            SelectedQuickSet = quickSetToFinalize;
        }

        #endregion QuickSets

        #region IDataModel

        /// <summary>
        /// The model as it was loaded, for the dirty check.
        /// </summary>
        private MfpFaxConfigurationDataModel Load { get; set; }

        /// <summary>
        /// Fetches the device's fax settings from its fax service resources (send defaults with the internet fax, LAN fax
        /// and billing code settings, receive defaults with the printing schedule and blocked numbers, analog fax
        /// settings, default send job, predefined send jobs: the quick sets, internet fax SMTP servers) and the SMTP
        /// servers of its System Configuration service; the DSS fax model gets its data too. Bindings, schedule,
        /// blocked numbers and quick sets show them, second copies are kept as the loaded values.
        /// </summary>
        public void GetData()
        {
            // RunGetData gets two steps: the first fills these locals from the services, and the
            // second moves them into the fields, bindings and helper models.
            SendFaxJobServiceConfiguration sendDefaults = null;
            ReceiveFaxJobServiceConfiguration receiveDefaults = null;
            AnalogFaxConfiguration analogFax = null;
            SendFaxJobTicket defaultSendJob = null;
            PredefinedJobs predefinedJobs = null;
            SmtpServersWithSettings internetFaxServers = null;
            SmtpServersWithSettings analogFaxServers = null;
            // The DSS fax model is fetched first. The SMTP collection getters copy from it only
            // while this model's own collection is still null.
            _serviceFaxDM.GetData();
            RunGetData(() =>
            {
                sendDefaults = FromXml<SendFaxJobServiceConfiguration>(WebServiceHelper.GetResource(mProxyFaxServiceEndpointAddress, ResourceUriConstants.FaxServiceSendDefaults));
                receiveDefaults = FromXml<ReceiveFaxJobServiceConfiguration>(WebServiceHelper.GetResource(mProxyFaxServiceEndpointAddress, ResourceUriConstants.FaxServiceReceiveDefaults));
                analogFax = FromXml<AnalogFaxConfiguration>(WebServiceHelper.GetResource(mProxyFaxServiceEndpointAddress, ResourceUriConstants.FaxServiceAnalogFaxSettings));
                defaultSendJob = FromXml<SendFaxJobTicket>(WebServiceHelper.GetResource(mProxyFaxServiceEndpointAddress, ResourceUriConstants.FaxServiceDefaultSendJob));
                predefinedJobs = FromXml<PredefinedJobs>(WebServiceHelper.GetResource(mProxyFaxServiceEndpointAddress, ResourceUriConstants.FaxServicePredefinedJobs));
                XmlElement servers = WebServiceHelper.GetResource(mProxyFaxServiceEndpointAddress, ResourceUriConstants.FaxServiceSendDefaultsInternetFaxSettingsSmtpServersWithSettings);
                // A missing servers resource yields a null element, which is passed on as a null
                // server list instead of being parsed.
                internetFaxServers = new SmtpServersWithSettings(servers == null ? null : FromXml<SMTPServersWithSettings>(servers), this);
                // The same local is reused for the System Configuration servers, which become the
                // analog fax server collection.
                servers = WebServiceHelper.GetResource(mProxySystemConfigServiceEndpointAddress, SmtpServersWithSettings.ResourceUri);
                analogFaxServers = new SmtpServersWithSettings(servers == null ? null : FromXml<SMTPServersWithSettings>(servers), this);
            }, () =>
            {
                // The send defaults object is shared by the field and the bindings, and its
                // InternetFaxSettings and LanFaxSettings parts go to their own bindings. Edits
                // through any of them therefore change the one object that SetData puts back.
                _currentServiceConfiguration = sendDefaults;
                _sendFaxJobServiceBinding.DataSource = sendDefaults;
                _internetFaxSettings.DataSource = sendDefaults.InternetFaxSettings;
                _lanFaxSettings.DataSource = sendDefaults.LanFaxSettings;

                _receiveFaxServiceConfiguration = receiveDefaults;
                _receiveFaxBinding.DataSource = receiveDefaults;
                // Absent values fall back to DISABLE, here and below for archiving and forwarding,
                // where a missing settings part also counts as absent.
                _faxReceiveEnabled = receiveDefaults.FaxReceiveEnabled ?? EnableDisable.DISABLE;
                // The schedule model follows the device: a Jedi product protocol device gets the
                // event-based schedule, and others get the legacy one.
                _receiveFaxPrintStoreScheduleManager.UpdateDataSources(receiveDefaults, mDevice.IsJediProductProtocol);
                _blockedFaxNumbersDataModel.UpdateDataSource(receiveDefaults, this);

                _analogFaxConfiguration = analogFax;
                _analogFaxBinding.DataSource = analogFax;
                _faxArchivingEnabled = analogFax.ArchiveSettings == null ? EnableDisable.DISABLE : analogFax.ArchiveSettings.FaxArchivingEnabled ?? EnableDisable.DISABLE;
                _faxForwardingEnabled = analogFax.ForwardSettings == null ? EnableDisable.DISABLE : analogFax.ForwardSettings.FaxForwardingEnabled ?? EnableDisable.DISABLE;
                _analogfaxcurrentSmtpServerCollection = analogFaxServers.SmtpServerCollection;

                _currentJobConfiguration = defaultSendJob;
                // The loaded clone is given to the intent binding before its DataSource, so it is
                // in place when the binding loads. The current ticket's intent is the object the
                // three bindings below edit.
                _loadedJobConfiguration = (SendFaxJobTicket)defaultSendJob.Clone();
                _sendFaxJobIntent.LoadedJobConfiguration = _loadedJobConfiguration;
                _sendFaxJobIntent.DataSource = defaultSendJob.JobIntent;
                _commonJobSettingsBinding.DataSource = defaultSendJob.JobIntent;
                // The report language binding gets the intent's fax settings, or null for a job
                // with no intent.
                _faxReportLanguageDataBinding.DataSource = defaultSendJob.JobIntent == null ? null : defaultSendJob.JobIntent.SendFaxSettings;

                // The collection is cleared and refilled rather than replaced, together with all
                // four name dictionaries, so right after a fetch nothing counts as added, removed
                // or modified.
                QuickSetCollection.Clear();
                _loadedQuicksets.Clear();
                _addedQuicksets.Clear();
                _removedQuicksets.Clear();
                _modifiedQuicksets.Clear();
                foreach (SendFaxJobTicket jobTicket in predefinedJobs.PredefinedSendJobs ?? new List<SendFaxJobTicket>())
                {
                    FaxQuickSetDataModel quickSet = new FaxQuickSetDataModel(mDevice, jobTicket);
                    QuickSetCollection.Add(quickSet);
                    // A quick set without a name is keyed by the empty string. Two quick sets with
                    // the same name share one key, and the later one is kept.
                    _loadedQuicksets[quickSet.Name ?? string.Empty] = quickSet;
                }
                // This count at load is what Dirty compares the collection size with.
                _loadedQuickSetCount = QuickSetCollection.Count;
                _selectedQuickSet = QuickSetCollection.FirstOrDefault();

                // The handler is taken off the old collection before the new one replaces it, so
                // changes to a collection from an earlier fetch no longer reach this model.
                if (_currentSmtpServerCollection != null)
                {
                    _currentSmtpServerCollection.CollectionChanged -= SmtpServerCollectionChanged;
                }
                _currentSmtpServerCollection = internetFaxServers.SmtpServerCollection;
                _currentSmtpServerCollection.CollectionChanged += SmtpServerCollectionChanged;
                _loadedSmtpServerCount = _currentSmtpServerCollection.Count;
                // No "none" entry is inserted here, so an empty server list leaves the selection
                // null.
                _selectedSmtpServer = _currentSmtpServerCollection.FirstOrDefault();

                // MemberwiseClone is shallow: the snapshot shares bindings and collections with
                // this model, while its fields keep the values they had at this point. The SMTP
                // list then gets its own collection, so servers added or removed afterwards show
                // up as differences.
                Load = (MfpFaxConfigurationDataModel)MemberwiseClone();
                Load._currentSmtpServerCollection = new ObservableCollection<SmtpServerDataModel>(_currentSmtpServerCollection);
                _trace.WriteTrace(TraceLevel.Info, "Fax settings of " + mDevice.NetworkID + " fetched: " + sendDefaults.FaxMethod);
                // Under the INotifyPropertyChanged convention an empty name means all properties
                // may have changed, which covers the fields set directly above.
                OnPropertyChanged(String.Empty);
            });
        }

        /// <summary>
        /// Sends what changed back to the device's fax service: the send defaults, the receive defaults (receiving, the
        /// printing schedule, the blocked numbers), the analog fax settings (archiving, forwarding, file name prefixes),
        /// the default send job, the predefined send jobs (quick sets) and the internet fax SMTP servers; then fetches them
        /// again.
        /// </summary>
        public void SetData()
        {
            // Each resource is put only if its part changed, except the analog fax settings, which
            // are put whenever they were fetched. Everything is then fetched again, which also
            // rebuilds Load.
            RunSetData(() =>
            {
                if (_sendFaxJobServiceBinding.Dirty || _internetFaxSettings.Dirty || _lanFaxSettings.Dirty)
                {
                    // UpdateDataSource writes the chosen fax method and the service state into the
                    // send defaults before they are serialized.
                    _sendFaxJobServiceBinding.UpdateDataSource();
                    WebServiceHelper.PutResource(mProxyFaxServiceEndpointAddress, ResourceUriConstants.FaxServiceSendDefaults, ToXml(_currentServiceConfiguration));
                }
                // Load is read here, so SetData needs a completed GetData first.
                if (_faxReceiveEnabled != Load._faxReceiveEnabled || _receiveFaxPrintStoreScheduleManager.Dirty || _blockedFaxNumbersDataModel.Dirty || _receiveFaxBinding.Dirty)
                {
                    // The receive state, the schedule and the blocked numbers are all written into
                    // the one receive configuration object, which is then put as a whole.
                    _receiveFaxServiceConfiguration.FaxReceiveEnabled = _faxReceiveEnabled;
                    _receiveFaxPrintStoreScheduleManager.UpdateReceiveFaxPrintingSchedule();
                    _blockedFaxNumbersDataModel.UpdateServiceConfiguration();
                    WebServiceHelper.PutResource(mProxyFaxServiceEndpointAddress, ResourceUriConstants.FaxServiceReceiveDefaults, ToXml(_receiveFaxServiceConfiguration));
                }
                if (_analogFaxConfiguration != null)
                {
                    _analogFaxBinding.UpdateDataSource();
                    if (_analogFaxConfiguration.ArchiveSettings != null)
                    {
                        _analogFaxConfiguration.ArchiveSettings.FaxArchivingEnabled = _faxArchivingEnabled;
                    }
                    if (_analogFaxConfiguration.ForwardSettings != null)
                    {
                        _analogFaxConfiguration.ForwardSettings.FaxForwardingEnabled = _faxForwardingEnabled;
                    }
                    WebServiceHelper.PutResource(mProxyFaxServiceEndpointAddress, ResourceUriConstants.FaxServiceAnalogFaxSettings, ToXml(_analogFaxConfiguration));
                }
                if (_sendFaxJobIntent.Dirty || _commonJobSettingsBinding.Dirty || _faxReportLanguageDataBinding.Dirty)
                {
                    WebServiceHelper.PutResource(mProxyFaxServiceEndpointAddress, ResourceUriConstants.FaxServiceDefaultSendJob, ToXml(_currentJobConfiguration));
                }
                // The Dirty flag of any quick set counts here, not only that of the selected one.
                if (_addedQuicksets.Count > 0 || _removedQuicksets.Count > 0 || _modifiedQuicksets.Count > 0 || QuickSetCollection.Any(quickSet => quickSet.Dirty))
                {
                    PredefinedJobs predefinedJobs = new PredefinedJobs();
                    // The device gets the whole list as it now stands, so removed quick sets are
                    // dropped simply by being left out. OfType skips any entry that is not a fax
                    // quick set.
                    predefinedJobs.PredefinedSendJobs = QuickSetCollection.OfType<FaxQuickSetDataModel>().Select(quickSet => quickSet.ToJobTicket()).ToList();
                    WebServiceHelper.PutResource(mProxyFaxServiceEndpointAddress, ResourceUriConstants.FaxServicePredefinedJobs, ToXml(predefinedJobs));
                }
                // Dirty covers every part of the model, so a change anywhere, not only to the
                // servers, puts the internet fax server list again; a changed count alone is also
                // enough.
                if (_loadedSmtpServerCount != _currentSmtpServerCollection.Count || Dirty)
                {
                    WebServiceHelper.PutResource(mProxyFaxServiceEndpointAddress, ResourceUriConstants.FaxServiceSendDefaultsInternetFaxSettingsSmtpServersWithSettings,
                        ToXml(SmtpServersWithSettings.ToResource(_currentSmtpServerCollection)));
                }
            });
            GetData();
        }

        #endregion IDataModel

        #region FAX-EMAIL GATEWAY

        /// <summary>
        /// The DSS's fax service configuration was updated: a device that sends faxes through the DSS gets its fax
        /// settings again.
        /// </summary>
        private void DSSFaxServiceUpdateNotification()
        {
            // Only a device whose merged fax method sends through the DSS refetches, and GetData
            // is queued on the dispatcher instead of running inside the notifying call.
            if (mDevice != null && _sendFaxJobServiceBinding.MergedFaxMethod == MergedFaxSendMethod.DigitalSendService)
            {
                Dispatcher.BeginInvoke(new DSSFaxServiceUpdateHandler(GetData));
            }
        }

        /// <summary>
        /// The DSS's fax resolution was set: a device that sends faxes through the DSS takes it as the resolution of its
        /// default send job (the resolution loaded is kept for a discard).
        /// </summary>
        private void DssSetResolutionNotification(FaxResolution resolution)
        {
            // Nothing happens without a default job that carries fax settings, or when the device
            // doesn't send through the DSS.
            if (_currentJobConfiguration == null || _currentJobConfiguration.JobIntent == null || _currentJobConfiguration.JobIntent.SendFaxSettings == null
                || _sendFaxJobServiceBinding.MergedFaxMethod != MergedFaxSendMethod.DigitalSendService)
            {
                return;
            }
            Dispatcher.BeginInvoke(new DSSUpdateResolution(() =>
            {
                // On the dispatcher the resolution is written straight into the default send job's
                // fax settings, and the view is told through CurrentJobConfiguration.
                _currentJobConfiguration.JobIntent.SendFaxSettings.FaxResolution = resolution;
                OnPropertyChanged("CurrentJobConfiguration");
            }));
        }

        #endregion FAX-EMAIL GATEWAY
    }

}
