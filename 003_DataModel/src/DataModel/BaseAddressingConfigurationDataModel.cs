using System;
using System.Collections.Generic;
using System.Xml;
using System.Diagnostics;
using System.Windows.Controls;
using System.Windows;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Addressing;
using IXVEVO.Dss.App.Types;
using IXVEVO.Common.System.Diagnostics;
using System.Windows.Controls.Primitives;
using System.Collections.ObjectModel;
using System.DirectoryServices;
using System.Windows.Media.Animation;
using IXVEVO.Mfp.App.Services.AddressBook;
using System.Windows.Threading;
using System.ServiceModel;
using IXVEVO.Common.Types.Internal;
using IXVEVO.Dss.App.Web.Framework.DataAccess.Client;
using IXVEVO.Mfp.App.Web.Services.Framework.Messages;
using IXVEVO.Common.System.Configuration;
using IXVEVO.Mfp.App.Web.Services.LdapAddressing.Data;
using System.ComponentModel.Composition;
using IXVEVO.Common.System.Net;
using IXVEVO.Dss.Privileged.DirectoryServices;
using IXVEVO.Mfp.App.Web.Services.PersonalAddressBook.Data;
using IXVEVO.Mfp.App.Services.Contacts;
using IXVEVO.Mfp.App.Web.Services.LdapAddressing;
using IXVEVO.Mfp.App.Web.Services.PersonalAddressBook;
using IXVEVO.Common.System.Security;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Addressing
{
    #region Page, DataModel, and other Variables
    /// <summary>
    /// Page and model specific variables
    /// </summary>
    public abstract partial class BaseAddressingConfigurationDataModel : Framework.DataModel, IDataModel, ILDAPAddressingServiceCallback, IPersonalAddressBookServiceCallback
    {
        /// <summary>
        /// Special bindings for some UI only features:
        /// </summary>
        private Expander networkDirectoryExpander;
        /// <summary>
        /// The expanders and the conflict map start null and are set outside this part of the
        /// class.
        /// </summary>
        private Expander authReqExpander;
        private Dictionary<Expander, List<string>> expanderConflicts;

        private EndpointAddress _mfpLdapAddressingEndpointAddress = null;

        /// <summary>
        /// A reference to the xml data constrainsts for the addressing service
        /// </summary>
        protected XmlElement _dataConstraints = null;

        /// <summary>
        /// Our device type
        /// </summary>
        protected BoundDevice _device = null;

        /// <summary>
        /// The network id for local machine
        /// </summary>
        protected static string _dssNetworkId = null;

        private HPTrace trace = HPTrace.GetTrace("addressing-configuration");
        /// <summary>
        /// Instance class to retrieve and store specific values in UD (namely either Jedi or Lava shares).
        /// </summary>
        private AddressingSettingsBinding addressingSettingsBinding = new AddressingSettingsBinding();

        /// <summary>
        /// Instance class to retrieve and store specific values in UD (namely either Jedi or Lava shares).
        /// </summary>
        private PersonalAddressBookSettingsBinding personalAddressBookSettingsBinding = new PersonalAddressBookSettingsBinding();

        /// <summary>
        /// Both the legacy grid and the verify list start collapsed.
        /// </summary>
        private Visibility mLegacyLdapGridVisibility = Visibility.Collapsed;
        private Visibility mVerifyLdapSettingsListViewVisibility = Visibility.Collapsed;
        /// <summary>
        /// These collections start empty rather than null. Their setters replace them without
        /// notification, so views bound to an old collection keep showing it.
        /// </summary>
        private ObservableCollection<string> mLdapServersList = new ObservableCollection<string>();
        private ObservableCollection<LdapEntry> mLdapEntries = new ObservableCollection<LdapEntry>();
        private string mLdapVerificationResults = string.Empty;
        private ObservableCollection<string> mLdapSearchRootsList = new ObservableCollection<string>();
        private ObservableCollection<ContactEntry> mContactEntries = new ObservableCollection<ContactEntry>();

        private Object _synch = new Object();
        private EndpointReferenceType _registeredCallback;

        #endregion Page, DataModel, and other Variables

        /// <summary>
        /// Hooks for each kind of target. GetData calls the two Call* methods and then
        /// WebServicesDataSet; SetData calls SaveConfiguration.
        /// </summary>
        protected abstract LdapAddressingServiceData CallGetLdapAddressingServiceData();
        protected abstract PersonalAddressBookServiceData CallGetPersonalAddressBookServiceData();
        protected abstract void SaveConfiguration();
        protected abstract void WebServicesDataSet();
        protected abstract EndpointAddress CreateEndpointAddress(string uri);

        /// <summary>
        /// Fetches the LDAP addressing and the personal address book settings (on a worker task) and hands them
        /// to the bindings (WebServicesDataSet, on the dispatcher thread).
        /// </summary>
        public void GetData()
        {
            // Both properties are assigned inside the first delegate, so WebServicesDataSet sees
            // both results. Either one may be null.
            RunGetData(() =>
            {
                // The LDAP settings are read first. If that read throws, the personal address book
                // is not read in this call.
                LdapAddressingServiceData = CallGetLdapAddressingServiceData();
                PersonalAddressBookServiceData = CallGetPersonalAddressBookServiceData();
            }, WebServicesDataSet);
        }

        /// <summary>
        /// Sends the settings changed in the bindings back to the services.
        /// </summary>
        public void SetData()
        {
            // What is sent is decided by the derived class's SaveConfiguration.
            RunSetData(SaveConfiguration);
        }

        /// <summary>
        /// Reads the settings resource <paramref name="resourceUri"/> of the service at <paramref name="address"/>
        /// (null when the service has none).
        /// </summary>
        protected T GetServiceResource<T>(EndpointAddress address, string resourceUri) where T : class
        {
            // A missing resource gives null instead of an attempt to deserialize nothing.
            XmlElement element = WebServiceHelper.GetResource(address, resourceUri);
            return element == null ? null : FromXml<T>(element);
        }

        /// <summary>
        /// Writes <paramref name="value"/> to the settings resource <paramref name="resourceUri"/> of the service at
        /// <paramref name="address"/> (nothing when there is no value).
        /// </summary>
        protected void PutServiceResource<T>(EndpointAddress address, string resourceUri, T value) where T : class
        {
            // A null value sends nothing, so settings that failed to load are not overwritten with
            // an empty resource.
            if (value != null)
            {
                WebServiceHelper.PutResource(address, resourceUri, ToXml(value));
            }
        }

        /// <summary>
        /// The fetched settings become the current configurations and the data sources of the bindings.
        /// </summary>
        protected void SetBindingDataSources()
        {
            // The Current* properties are set even when null, so they always reflect the last
            // fetch.
            CurrentAddressBookConfiguration = LdapAddressingServiceData;
            CurrentPersonalAddressBookConfiguration = PersonalAddressBookServiceData;
            if (LdapAddressingServiceData != null)
            {
                // The bindings only receive non-null sources, so a failed fetch keeps their
                // previous values. This setter copies attribute names and credentials into the
                // binding's own configuration object.
                AddressingSettingsBinding.DataSource = LdapAddressingServiceData;
            }
            if (PersonalAddressBookServiceData != null)
            {
                // This setter stores the reference itself, so the personal address book binding
                // edits the fetched service data directly.
                PersonalAddressBookSettingsBinding.DataSource = PersonalAddressBookServiceData;
            }
            // Raised for both bindings even when one source was null, so the view re-reads both.
            OnPropertyChanged("AddressingSettingsBinding");
            OnPropertyChanged("PersonalAddressBookSettingsBinding");
        }

        /// <summary>
        /// Copies the attributes and the credentials edited in the addressing binding into the LDAP addressing
        /// settings to send (the personal address book binding edits its settings in place).
        /// </summary>
        protected void TakeAddressingSettings()
        {
            // Without fetched LDAP settings there is nothing to copy into, and PutServiceResource
            // then sends nothing for them.
            if (LdapAddressingServiceData == null)
            {
                return;
            }
            // The binding's own copy of the configuration, which is separate from
            // LdapAddressingServiceData.
            IAddressBookConfiguration edited = AddressingSettingsBinding.DataSource;
            LdapAddressingServiceData.EmailAttributes.Name = edited.EmailAttributes.Name;
            LdapAddressingServiceData.EmailAttributes.Email = edited.EmailAttributes.Email;
            LdapAddressingServiceData.FaxAttributes.Name = edited.FaxAttributes.Name;
            LdapAddressingServiceData.FaxAttributes.Fax = edited.FaxAttributes.Fax;
            // The credentials come from the binding's UserName and Domain properties, whose
            // getters fall back to the configuration's values when the binding's own are empty. No
            // password is copied here.
            LdapAddressingServiceData.AuthenticationCredentials.UserName = AddressingSettingsBinding.UserName;
            LdapAddressingServiceData.AuthenticationCredentials.Domain = AddressingSettingsBinding.Domain;
        }

        protected LdapAddressingServiceData LdapAddressingServiceData
        {
            get; set;
        }

        protected PersonalAddressBookServiceData PersonalAddressBookServiceData
        {
            get; set;
        }

        public IAddressBookConfiguration CurrentAddressBookConfiguration { get; protected set; }
        public IAddressBookConfiguration CurrentPersonalAddressBookConfiguration { get; protected set; }
        public ILdapReplicationSchedule CurrentLdapReplicationScheduleConfiguration { get; protected set; }

        #region Public Properties
        public HPTrace Trace
        {
            get {
				return this.trace;
			}

		}

        protected DataModelConflictHelper ConflictHelper
        {
            get; set;
        }

        protected IAddressingConflictMonitor AddressingConflictMonitor { get; set; }

        /// <summary>
        /// This is where the databinding for UD read and write values exist.
        /// </summary>
        public AddressingSettingsBinding AddressingSettingsBinding
        {
           get{ return addressingSettingsBinding; }
           protected set { addressingSettingsBinding = value; }
        }

        /// <summary>
        /// This is where the databinding for UD read and write values exist.
        /// </summary>
        public PersonalAddressBookSettingsBinding PersonalAddressBookSettingsBinding
        {
            get { return personalAddressBookSettingsBinding; }
            protected set { personalAddressBookSettingsBinding = value; }
        }

        /// <summary>
        /// Dirty if either binding is dirty. The personal address book binding is only asked when
        /// the addressing binding is clean.
        /// </summary>
        public override bool Dirty
        {
            get
            {
                bool memberDirty = AddressingSettingsBinding.Dirty;
                if (memberDirty) return true;
                memberDirty = PersonalAddressBookSettingsBinding.Dirty;
                return memberDirty;
            }
        }

        /// <summary>
        /// Same order as Dirty: the addressing binding first, the personal address book binding
        /// only if the first has no conflict.
        /// </summary>
        public override bool HasErrorConflict
        {
            get
            {
                bool hasErrors = AddressingSettingsBinding.HasErrorConflict;
                if (hasErrors) return true;
                hasErrors = PersonalAddressBookSettingsBinding.HasErrorConflict;
                return hasErrors;
            }
        }

        /// <summary>
        /// UI only VOTE: Used to view/hide legacy ldap settings grid. 
        /// </summary>
        public Visibility LegacyLdapGridVisibility
        {
            get { return mLegacyLdapGridVisibility; }
            // The setter raises no notification; the view sees the change only when it re-reads
            // the property.
            set { mLegacyLdapGridVisibility = value; }
        }

        /// <summary>
        /// UI only VOTE: Used to view/hide verify ldap settings listview.
        /// </summary>
        public Visibility VerifyLdapSettingsListViewVisibility
        {
            get { return mVerifyLdapSettingsListViewVisibility; }
            set { mVerifyLdapSettingsListViewVisibility = value; }
        }

        /// <summary>
        /// The list of found LDAP servers
        /// </summary>
        public ObservableCollection<string> LdapServersList
        {
            get { return mLdapServersList; }
            set { mLdapServersList = value; }
        }

        public ObservableCollection<LdapEntry> LdapEntries
        {
            get { return mLdapEntries; }
            set { mLdapEntries = value; }
        }

        public string LdapVerificationResults
        {
            get { return mLdapVerificationResults; }
            set { mLdapVerificationResults = value; }
        }

        /// <summary>
        /// UI only VOTE: Used to hold the list of search roots.
        /// </summary>
        public ObservableCollection<string> LdapSearchRootsList
        {
            get { return mLdapSearchRootsList; }
            set { mLdapSearchRootsList = value; }
        }

        /// <summary>
        /// UI only VOTE: Used to hold the list of contacts.
        /// </summary>
        public ObservableCollection<ContactEntry> ContactEntries
        {
            get { return mContactEntries; }
            set { mContactEntries = value; }
        }

        internal EndpointReferenceType RegisteredCallback
        {
            // Internal, so other classes in the assembly can replace the registered callback.
            get { return _registeredCallback; }
            set { _registeredCallback = value; }
        }

        #endregion Public Properties

        private partial class VerifyLdapServerArguments
        {
            /// <summary>
            /// Read-only from outside: the server settings and the test pattern can only be set
            /// within this class.
            /// </summary>
            private LdapServerWithSettings ldapServerWithSettings;
            private string testPattern;

            public LdapServerWithSettings LdapServerWithSettings
            {
                get { return ldapServerWithSettings; }
            }

            public string TestPattern
            {
                get { return testPattern; }
            }
        }

        private partial class VerifyExchangeContactsArguments
        {
            /// <summary>
            /// Read-only from outside, like VerifyLdapServerArguments.
            /// </summary>
            private DomainCredential domainCredential;
            private string testPattern;

            public DomainCredential DomainCredential
            {
                get { return domainCredential; }
            }

            public string TestPattern
            {
                get { return testPattern; }
            }
        }
    }
}
