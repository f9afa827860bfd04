using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ServiceModel;
using System.Windows;
using System.Xml;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using System.Collections.ObjectModel;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Dss.App.Types;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Mfp.App.Web.Services.Email;
using IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data;
using IXVEVO.Dss.App.Web.Framework.DataAccess.Client;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Email
{
    public partial class ServiceEmailConfigurationDataModel : Framework.DataModel, ISmtpServerConfigurationDataModel, IDisposable
    {
        #region Constants

        private const string EMAIL_SERVICECONFIG_KEY = "EmailServiceConfiguration";

        #endregion

        #region Backing Fields

        private HPTrace _trace;
        private string _emailServiceAddress;
        private string _configOperationsAddress;
        private string _systemConfigServiceAddress;
        private SmtpServersWithSettings _serviceData;

        private IConflictMonitor _emailConfigurationConflictMonitor;
        private DataModelConflictHelper _conflictHelper;
        private DependencyObject _thisTab;

        private ObservableCollection<string> _findSmtpServersList;
        private ObservableCollection<SmtpServerDataModel> _currentSmtpServerCollection;
        private SmtpServerDataModel _selectedSmtpServer;
        private Dictionary<string, EndpointReferenceType> _registeredCallbacks;
        private int _loadedSmtpServerCount;
        private SmtpServerLists smtpServerLists;

        private IntToBooleanConverter _intToBoolConverter;

        private string _dssNetworkId;

        #endregion Backing Fields

        #region Constructor

        /// <summary>
        /// Creates the e-mail tab model of the DSS shown in <paramref name="thisTab"/>: the DSS's e-mail service, its
        /// configuration operations and its System Configuration service (which holds the SMTP servers) are at the
        /// addresses given.
        /// </summary>
        public ServiceEmailConfigurationDataModel(string emailServiceAddress, string configOperationsAddress, string systemConfigServiceAddress, DependencyObject thisTab)
        {
            _trace = new HPTrace(HPTrace.ConfigurationUtility, "ServiceEmailConfigurationDataModel");
            _emailServiceAddress = emailServiceAddress;
            _configOperationsAddress = configOperationsAddress;
            _systemConfigServiceAddress = systemConfigServiceAddress;
            _thisTab = thisTab;
            ViewElement = thisTab;
            // The DSS network id is read once, at construction.
            _dssNetworkId = Helper.DssNetworkId;
            _registeredCallbacks = new Dictionary<string, EndpointReferenceType>();
            _intToBoolConverter = new IntToBooleanConverter();
            smtpServerLists = new SmtpServerLists();
            // The find list belongs to smtpServerLists, which Dispose releases.
            _findSmtpServersList = smtpServerLists._findSmtpServersList;
            _conflictHelper = new DataModelConflictHelper();
        }

        #endregion Constructor

        #region Public Properties

        /// <summary>
        /// The model as it was loaded (its SMTP servers with their loaded settings), for the dirty check.
        /// </summary>
        private ServiceEmailConfigurationDataModel Load { get; set; }

        /// <summary>
        /// Load is set only by GetData, together with the current collection. So whenever Load
        /// exists, _currentSmtpServerCollection does too.
        /// </summary>
        public override bool Dirty
        {
            get
            {
                // Smtp collections
                if (Load != null)
                {
                    bool smtpServerDirty = false;
                    // Only addresses are compared, position by position, over the shorter list; a
                    // difference in length is left to the count check below. Example: loaded
                    // [none, a, b] and current [none, a] give no address difference, but counts 3
                    // and 2 make the model dirty.
                    for (int i = 0; i < _currentSmtpServerCollection.Count && i < Load._serviceData.SmtpServerCollection.Count; i++)
                    {
                        if (_currentSmtpServerCollection[i].SmtpServerAddress != Load._serviceData.SmtpServerCollection[i].SmtpServerAddress)
                            smtpServerDirty = true;

                    }
                    // The count is compared against the count taken at load, not against the
                    // loaded copy's list.
                    return smtpServerDirty || !(Equals(_loadedSmtpServerCount, _currentSmtpServerCollection.Count));
                }
                else
                {
                    // Before the first GetData nothing is loaded, so the model is never dirty.
                    return false;
                }

            }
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
                return _dssNetworkId;
            }
        }

        #endregion Public Properties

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
            set { _selectedSmtpServer = value; }
        }

        public ObservableCollection<SmtpServerDataModel> SmtpServerCollection
        {
            get
            {
                if (_currentSmtpServerCollection == null)
                {
                    _currentSmtpServerCollection = new ObservableCollection<SmtpServerDataModel>();
                }

                return _currentSmtpServerCollection;
            }
            set
            {
                _currentSmtpServerCollection = value;
            }
        }

        public override XmlDocument BatchConfigurationParameters
        {
            // This model gives no batch configuration parameters.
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
        /// A new SMTP server of this model on the standard SMTP port, without an address yet.
        /// </summary>
        public SmtpServerDataModel CreateNewServer()
        {
            return SmtpServersWithSettings.NewServer(this);
        }

        /// <summary>
        /// A new SMTP server of this model with a copy of the settings of <paramref name="serverToCopy"/>.
        /// </summary>
        public SmtpServerDataModel CopyServer(SmtpServerDataModel serverToCopy)
        {
            // The copy belongs to this model, whichever model owned serverToCopy.
            return new SmtpServerDataModel(this, SmtpServersWithSettings.CopySettings(serverToCopy.ServerSettings));
        }

        /// <summary>
        /// A client of the DSS's e-mail service (the client endpoint of the configuration for that contract).
        /// </summary>
        public IEmailService CreateEmailServiceClient()
        {
            // "*" takes the one client endpoint configured for the IEmailService contract. Each
            // call makes a new factory and channel, which the caller owns.
            return new ChannelFactory<IEmailService>("*", new EndpointAddress(_emailServiceAddress)).CreateChannel();
        }

        #endregion SMTP Server Lists

        #region IDataModel

        /// <summary>
        /// Fetches the SMTP servers with their settings from the System Configuration service: they become the
        /// current collection (with its "none" entry) and, as a second copy, the loaded values.
        /// </summary>
        public void GetData()
        {
            // Both copies are parsed from the same element, so the loaded copy holds its own
            // server objects rather than the edited ones. A missing resource is passed on as null.
            SmtpServersWithSettings current = null;
            SmtpServersWithSettings loaded = null;
            // The fetch happens in the first delegate; the fields of this model change only in the
            // second.
            RunGetData(() =>
            {
                XmlElement element = WebServiceHelper.GetResource(new EndpointAddress(_systemConfigServiceAddress), SmtpServersWithSettings.ResourceUri);
                current = new SmtpServersWithSettings(element == null ? null : FromXml<SMTPServersWithSettings>(element), this);
                loaded = new SmtpServersWithSettings(element == null ? null : FromXml<SMTPServersWithSettings>(element), this);
            }, () =>
            {
                if (_currentSmtpServerCollection != null)
                {
                    // The handler is taken off the old collection, so the old one no longer
                    // reaches this model after the swap.
                    _currentSmtpServerCollection.CollectionChanged -= SmtpServerCollectionChanged;
                }
                _serviceData = current;
                // Both copies get the none entry, so loaded and current line up position by
                // position in Dirty.
                SmtpServersWithSettings.EnsureNoneServer(current.SmtpServerCollection, this);
                SmtpServersWithSettings.EnsureNoneServer(loaded.SmtpServerCollection, this);
                // The none entry is added before the handler is attached, so adding it queues no
                // ServersChanged.
                SmtpServerCollection = current.SmtpServerCollection;
                _currentSmtpServerCollection.CollectionChanged += SmtpServerCollectionChanged;
                // Selects the first entry, which is the none entry placed by EnsureNoneServer.
                _selectedSmtpServer = _currentSmtpServerCollection[0];
                // Baseline for the count check in Dirty.
                _loadedSmtpServerCount = _currentSmtpServerCollection.Count;
                // MemberwiseClone is shallow, so Load shares every reference field with this
                // model. Only _serviceData is swapped for the separately parsed loaded copy, and
                // that is what Dirty compares against.
                Load = (ServiceEmailConfigurationDataModel)MemberwiseClone();
                Load._serviceData = loaded;
                // An empty property name tells WPF bindings that every property may have changed.
                OnPropertyChanged(String.Empty);
            });
        }

        /// <summary>
        /// Sends the SMTP servers of the current collection to the System Configuration service, then fetches them again.
        /// </summary>
        public void SetData()
        {
            // GetData follows the put, so the collection, selection, count and Load are rebuilt
            // from what the service returns.
            RunSetData(() => WebServiceHelper.PutResource(new EndpointAddress(_systemConfigServiceAddress), SmtpServersWithSettings.ResourceUri,
                ToXml(SmtpServersWithSettings.ToResource(SmtpServerCollection))));
            GetData();
        }

        #endregion IDataModel

        /// <summary>
        /// Releases the SMTP server lists with the data model.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only on an explicit dispose, never from a finalizer.
            if (disposing && smtpServerLists != null)
            {
                smtpServerLists.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
