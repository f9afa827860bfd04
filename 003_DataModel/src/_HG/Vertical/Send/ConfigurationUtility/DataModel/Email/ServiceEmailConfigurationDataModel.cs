using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using IXVEVO.Mfp.Pja.Types;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.ConfigurationManagement;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.PhoneBook;
using IXVEVO.Mfp.Pja.Framework;
using System.Collections.ObjectModel;
using IXVEVO.Common.System.Collections;
using IXVEVO.Mfp.Pja.Jobs.Email;
using IXVEVO.Mfp.Pja.Document;
using IXVEVO.Mfp.App.Web.Services.Framework.DataDomains.Send;
using Email = IXVEVO.Mfp.App.Web.Services.Framework.DataDomains.Send.DigitalSending;
using IXVEVO.Mfp.App.Web.Services.Framework.DataDomains.Send.DigitalSending;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Mfp.App.Web.Services.Framework.CommandSets.Device.StatusQuery;
using IXVEVO.Mfp.App.Web.Services.Framework.DataDomains.Device;
using IXVEVO.Mfp.App.Web.Services.Framework.CommandSets;
using IXVEVO.Common.System.Security;
using IXVEVO.Mfp.App.Web.Services.Framework.Addressing;
using IXVEVO.Common.Services;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.System.ConstraintEngine;
using IXVEVO.Dss.App.ConfigurationUtility.RTE.Framework.FileSystemProxy;
using IXVEVO.Mfp.App.Web.Services.Framework.DataDomains.Security;
using IXVEVO.Dss.App.ConfigurationUtility.Common;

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

        #region Public Properties

        public override bool Dirty
        {
            get
            {
                // Smtp collections
                if (Load != null)
                {
                    bool smtpServerDirty = false;
                    for (int i = 0; i < _currentSmtpServerCollection.Count; i++)
                    {
                        if (_currentSmtpServerCollection[i].SmtpServerAddress != Load._serviceData.SmtpServerCollection[i].SmtpServerAddress)
                            smtpServerDirty = true;

                    }
                    return smtpServerDirty || !(Equals(_loadedSmtpServerCount, _currentSmtpServerCollection.Count));
                }
                else
                {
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
            get { return null; }
        }

        #endregion SMTP Server Lists
    }
}
