using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml;
using System.Windows;
using System.Windows.Controls;
using IXVEVO.Common.System.Collections;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.PhoneBook;
using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.Types.Fax;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.App.Web.Services.Fax;
using IXVEVO.Mfp.App.Web.Services.Framework.CommandSets.Device.StatusQuery;
using IXVEVO.Mfp.App.Web.Services.Framework.DataDomains.Send.DigitalSending;
using IXVEVO.Mfp.Pja.Jobs.SendFax;
using IXVEVO.Common.Services;
using IXVEVO.Common.System.ConstraintEngine;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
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
                if (Load != null)
                {
                    bool smtpServerDirty = false;
                    for (int i = 0; i < _currentSmtpServerCollection.Count && i < Load.SmtpServerCollection.Count; i++)
                    {
                        if (_currentSmtpServerCollection[i].SmtpServerAddress != Load.SmtpServerCollection[i].SmtpServerAddress)
                            smtpServerDirty = true;

                    }
                    return _sendFaxJobServiceBinding.Dirty || _internetFaxSettings.Dirty ||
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

        #endregion SMTP Server Lists

        #endregion Public Properties
    }
}
