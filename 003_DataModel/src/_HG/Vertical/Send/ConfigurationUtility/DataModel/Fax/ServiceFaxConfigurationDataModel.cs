using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ServiceModel;
using System.Xml;
using System.Windows.Controls;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.App.Web.Services.Email;
using IXVEVO.Mfp.App.Web.Services.Fax;
using IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data;
using IXVEVO.Mfp.App.Web.Services.Framework.Resource;
using IXVEVO.Mfp.Pja.Jobs.SendFax;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    /// <summary>
    /// The DSS's fax send defaults and its internet fax SMTP servers. All four service addresses
    /// are set to the DSS address at each GetData.
    /// </summary>
    public class ServiceFaxConfigurationDataModel : Framework.DataModel, ISmtpServerConfigurationDataModel
    {
        #region Backing Fields

        private HPTrace _trace;
        private string _faxServiceAddress;
        private string _emailServiceAddress;
        private string _dssServiceAddress;
        private string _systemConfigServiceAddress;
        internal ServiceSendDefaults _serviceDefaults;

        private CheckBox _faxEnableCheckBox;
        private FaxMethodToVisibility _faxMethodToVisibilityConverter;
        private BooleanToHiddenVisibility _boolToHiddenVisibility;
        private SmtpServerLists smtpServerLists;

        protected SendFaxJobServiceConfiguration _currentServiceConfiguration;
        private SendFaxJobServiceConfigurationBinding _sendFaxJobServiceBinding;
        protected SendFaxJobServiceConfiguration _loadedServiceConfiguration;

        private InternetFaxSettingsBinding _internetFaxSettings;
        private ObservableCollection<string> _findSmtpServersList;
        private ObservableCollection<SmtpServerDataModel> _currentSmtpServerCollection;
        private ObservableCollection<SmtpServerDataModel> _loadedSmtpServerCollection;
        private SmtpServerDataModel _selectedSmtpServer;
        private int _loadedSmtpServerCount;

        private LanFaxSettingsBinding _lanFaxSettings;

        private CredentialsBinding _credentialsBinding;

        private List<IXVEVO.Common.System.Security.CredentialTypes> _supportedCredentialTypes;

        // Conflict Handling
        private DataModelConflictHelper _conflictHelper;
        private IConflictMonitor _serviceFaxConfigurationConflictMonitor;

        // Proxy Helpers
        private string _dssNetworkdId;

        #endregion Backing Fields

        #region Constructor

        public ServiceFaxConfigurationDataModel()
        {
            _trace = new HPTrace(HPTrace.ConfigurationUtility, "ServiceFaxConfigurationDataModel");
            _dssNetworkdId = Helper.DssNetworkId;
            // The LAN fax credentials binding offers only the two credential types listed.
            _supportedCredentialTypes = new List<IXVEVO.Common.System.Security.CredentialTypes> { IXVEVO.Common.System.Security.CredentialTypes.Domain, IXVEVO.Common.System.Security.CredentialTypes.Novell };
            _credentialsBinding = new CredentialsBinding(_supportedCredentialTypes);
            _sendFaxJobServiceBinding = new SendFaxJobServiceConfigurationBinding();
            _internetFaxSettings = new InternetFaxSettingsBinding();
            _lanFaxSettings = new LanFaxSettingsBinding();
            RegisterForUpdateNotification(this, "refreshCompleted");

            _faxMethodToVisibilityConverter = new FaxMethodToVisibility();
            _boolToHiddenVisibility = new BooleanToHiddenVisibility();

            smtpServerLists = new SmtpServerLists();
            _findSmtpServersList = smtpServerLists._findSmtpServersList;

            _serviceFaxConfigurationConflictMonitor = new ServiceFaxConfigurationConflictMonitor(this);
            _conflictHelper = new DataModelConflictHelper(this);
            _conflictHelper.Initialize();
        }
        #endregion Constructor

        #region Public Properties

        #region Get Controls

        public SendFaxJobServiceConfigurationBinding SendFaxJobServiceBinding { get { return _sendFaxJobServiceBinding; } }

        public SendFaxJobServiceConfiguration LoadedServiceConfiguration { get { return _loadedServiceConfiguration; } }

        public SendFaxJobServiceConfiguration CurrentServiceConfiguration { get { return _currentServiceConfiguration; } }

        public InternetFaxSettingsBinding InternetFaxSettings { get { return _internetFaxSettings; } }

        public CheckBox FaxEnableCheckBox
        {
            get { return _faxEnableCheckBox; }
        }

        public LanFaxSettingsBinding LanFaxSettings
        {
            get { return _lanFaxSettings; }
        }

        public CredentialsBinding LanFaxCredentialsBinding
        {
            get { return _credentialsBinding; }
        }

        public List<IXVEVO.Common.System.Security.CredentialTypes> SupportedCredentialTypes
        {
            get { return _supportedCredentialTypes; }
        }

        #endregion Get Controls

        #region Reconcile

        public override bool Dirty
        {
            get
            {
                // Before the first GetData nothing is loaded, so the model is never dirty.
                if (Load != null)
                {
                    bool smtpServerDirty = false;
                    // Load's collection is a separately parsed copy, so an address edited in place
                    // shows here. Example: loaded [none, a] and current [none, b] make the model
                    // dirty. Added or removed servers are caught by the count term.
                    for (int i = 0; i < _currentSmtpServerCollection.Count && i < Load.SmtpServerCollection.Count; i++)
                    {
                        if (_currentSmtpServerCollection[i].SmtpServerAddress != Load.SmtpServerCollection[i].SmtpServerAddress)
                            smtpServerDirty = true;

                    }
                    // GetData sets _loadedSmtpServerCollection to the current instance. So the
                    // Equals term makes the model dirty only after the setter replaces the
                    // collection.
                    return _sendFaxJobServiceBinding.Dirty || _internetFaxSettings.Dirty || _lanFaxSettings.Dirty ||
                           !(Equals(_loadedSmtpServerCollection, _currentSmtpServerCollection)) || smtpServerDirty ||
                           !(Equals(_loadedSmtpServerCount, _currentSmtpServerCollection.Count));
                }
                else
                {
                    return false;
                }
            }
        }

        public IConflictMonitor ServiceFaxConfigurationConflictMonitor
        {
            get { return _serviceFaxConfigurationConflictMonitor; }
        }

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


        internal string DSSNetworkId
        {
            get
            {
                return _dssNetworkdId;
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
                     
        public SmtpServerDataModel SelectedSmtpServer
        {
            get { return _selectedSmtpServer; }
            set
            {
                _selectedSmtpServer = value;     
            }
        }

        public ObservableCollection<SmtpServerDataModel> SmtpServerCollection
        {
            get 
            {
                if (_currentSmtpServerCollection == null )
                {
                    _currentSmtpServerCollection = new ObservableCollection<SmtpServerDataModel>();
                }

                // Never returns null; a first read creates an empty collection.
                return _currentSmtpServerCollection; 
            }
            set
            {
                _currentSmtpServerCollection = value;
            }
        }

        public override XmlDocument BatchConfigurationParameters
        {
            get { return null; }
        }

        /// <summary>
        /// Keeps the "none" entry (a server without an address) at the head of the SMTP server collection and a
        /// selected server that is still in it; the collection is mended once the change is over (it can't change
        /// while it reports a change).
        /// </summary>
        public void SmtpServerCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Dispatcher.BeginInvoke(new Action(() =>
            {
                SmtpServersWithSettings.ServersChanged(this);
                OnPropertyChanged("SmtpServerCollection");
            }));
        }

        /// <summary>
        /// Removes the SMTP servers <paramref name="serversToRemove"/> from the collection.
        /// </summary>
        public void RemoveSmtpServers(List<SmtpServerDataModel> serversToRemove)
        {
            SmtpServersWithSettings.RemoveServers(this, serversToRemove);
        }

        /// <summary>
        /// A new internet fax SMTP server of this model on the standard SMTP port, without an address yet.
        /// </summary>
        public SmtpServerDataModel CreateNewServer()
        {
            return SmtpServersWithSettings.NewServer(this);
        }

        /// <summary>
        /// A new internet fax SMTP server of this model with a copy of the settings of <paramref name="serverToCopy"/>.
        /// </summary>
        public SmtpServerDataModel CopyServer(SmtpServerDataModel serverToCopy)
        {
            // The copy belongs to this model, whichever model owned serverToCopy.
            return new SmtpServerDataModel(this, SmtpServersWithSettings.CopySettings(serverToCopy.ServerSettings));
        }

        /// <summary>
        /// A client of the DSS's e-mail service (the client endpoint of the configuration for that contract), which
        /// tests the SMTP servers.
        /// </summary>
        public IEmailService CreateEmailServiceClient()
        {
            // Before the first GetData the address is null, and the proxy's DSS address is used
            // instead. The caller owns the new channel.
            return new ChannelFactory<IEmailService>("*", new EndpointAddress(_emailServiceAddress ?? DigitalSendingServiceProxy.ServiceAddress)).CreateChannel();
        }

        #endregion SMTP Server Lists

        #endregion Public Properties

        #region IDataModel

        /// <summary>
        /// The model as it was loaded (its SMTP servers with their loaded settings), for the dirty check.
        /// </summary>
        private ServiceFaxConfigurationDataModel Load { get; set; }

        /// <summary>
        /// Fetches the DSS's fax send defaults (send-fax job service configuration with its internet fax, LAN fax and
        /// billing code settings) and the internet fax SMTP servers from the DSS's fax service resources: they fill the
        /// bindings and the SMTP server collection, a second copy is kept as the loaded values.
        /// </summary>
        public void GetData()
        {
            SendFaxJobServiceConfiguration current = null;
            SendFaxJobServiceConfiguration loaded = null;
            SmtpServersWithSettings currentServers = null;
            SmtpServersWithSettings loadedServers = null;
            RunGetData(() =>
            {
                // The addresses are refreshed from the proxy on each fetch, and all of them are
                // the DSS address.
                _dssServiceAddress = DigitalSendingServiceProxy.ServiceAddress;
                _faxServiceAddress = _dssServiceAddress;
                _emailServiceAddress = _dssServiceAddress;
                _systemConfigServiceAddress = _dssServiceAddress;
                EndpointAddress faxService = new EndpointAddress(_faxServiceAddress);
                XmlElement sendDefaults = WebServiceHelper.GetResource(faxService, ResourceUriConstants.FaxServiceSendDefaults);
                // The send defaults must have been returned, or Clone throws.
                current = FromXml<SendFaxJobServiceConfiguration>(sendDefaults);
                loaded = (SendFaxJobServiceConfiguration)current.Clone();
                XmlElement servers = WebServiceHelper.GetResource(faxService, ResourceUriConstants.FaxServiceSendDefaultsInternetFaxSettingsSmtpServersWithSettings);
                // Parsed twice from one element, so the loaded servers are separate objects from
                // the edited ones.
                currentServers = new SmtpServersWithSettings(servers == null ? null : FromXml<SMTPServersWithSettings>(servers), this);
                loadedServers = new SmtpServersWithSettings(servers == null ? null : FromXml<SMTPServersWithSettings>(servers), this);
            }, () =>
            {
                _currentServiceConfiguration = current;
                _loadedServiceConfiguration = loaded;
                _sendFaxJobServiceBinding.DataSource = current;
                _internetFaxSettings.DataSource = current.InternetFaxSettings;
                _lanFaxSettings.DataSource = current.LanFaxSettings;
                // The handler is taken off the old collection before it is replaced.
                if (_currentSmtpServerCollection != null)
                {
                    _currentSmtpServerCollection.CollectionChanged -= SmtpServerCollectionChanged;
                }
                // Both copies get the none entry before the handler is attached. Positions then
                // line up in Dirty, and adding it queues no ServersChanged.
                SmtpServersWithSettings.EnsureNoneServer(currentServers.SmtpServerCollection, this);
                SmtpServersWithSettings.EnsureNoneServer(loadedServers.SmtpServerCollection, this);
                SmtpServerCollection = currentServers.SmtpServerCollection;
                _currentSmtpServerCollection.CollectionChanged += SmtpServerCollectionChanged;
                // The same instance as the current collection; see Dirty.
                _loadedSmtpServerCollection = _currentSmtpServerCollection;
                // Selects the first entry, which is the none entry placed by EnsureNoneServer.
                _selectedSmtpServer = _currentSmtpServerCollection[0];
                _loadedSmtpServerCount = _currentSmtpServerCollection.Count;
                // The clone is shallow; only its server collection is swapped for the separately
                // parsed loaded copy, which Dirty reads.
                Load = (ServiceFaxConfigurationDataModel)MemberwiseClone();
                Load._currentSmtpServerCollection = loadedServers.SmtpServerCollection;
                _trace.WriteTrace(TraceLevel.Info, "Fax send defaults of the DSS fetched: " + current.FaxMethod);
                // An empty property name tells WPF bindings that every property may have changed.
                OnPropertyChanged(String.Empty);
            });
        }

        /// <summary>
        /// Sends the changed fax send defaults and internet fax SMTP servers to the DSS's fax service and tells the device
        /// fax configurations (fax-e-mail gateway) about it, then fetches them again.
        /// </summary>
        public void SetData()
        {
            RunSetData(() =>
            {
                EndpointAddress faxService = new EndpointAddress(_faxServiceAddress);
                // The send defaults are sent only when changed, after the method and service state
                // are written into them.
                if (_sendFaxJobServiceBinding.Dirty || _internetFaxSettings.Dirty || _lanFaxSettings.Dirty)
                {
                    _sendFaxJobServiceBinding.UpdateDataSource();
                    WebServiceHelper.PutResource(faxService, ResourceUriConstants.FaxServiceSendDefaults, ToXml(_currentServiceConfiguration));
                }
                // The servers are sent on every SetData, changed or not.
                WebServiceHelper.PutResource(faxService, ResourceUriConstants.FaxServiceSendDefaultsInternetFaxSettingsSmtpServersWithSettings,
                    ToXml(SmtpServersWithSettings.ToResource(SmtpServerCollection)));
                // Device fax models that send through the DSS refetch on this notification. It
                // comes after both puts.
                ServiceFaxConfigurationManager.Instance.FaxServiceConfigUpdated();
            });
            // Refetching rebuilds the bindings, servers, baselines and Load from the service.
            GetData();
        }

        #endregion IDataModel
    }
}
