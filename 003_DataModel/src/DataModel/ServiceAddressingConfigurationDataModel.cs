using System.Collections.Generic;
using System.ServiceModel;
using System.Windows.Controls;
using System.Windows;
using IXVEVO.Mfp.App.Web.Services.LdapAddressing.Data;
using IXVEVO.Mfp.App.Web.Services.PersonalAddressBook.Data;
using IXVEVO.Mfp.App.Web.Services.Framework.Resource;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Common.Types.Internal;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Mfp.App.Web.Services.Framework.Messages;
using IXVEVO.Mfp.App.Services.AddressBook;
using System.Windows.Threading;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Addressing
{
    /// <summary>
    /// Page and model specific variables
    /// 
    /// </summary>
    public partial class ServiceAddressingConfigurationDataModel : BaseAddressingConfigurationDataModel
    {
        private string ldapAddressingServiceAddress;
        private string personalAddressBookServiceAddress;
        private List<string> ldapSettingsControlsPossiblyInConflict;
        private List<string> authSettingsControlsPossiblyInConflict;
        private Dictionary<Expander, List<string>> expanderConflicts;
        private TextBox serverNameTextBox;

        DependencyObject _thisTab = null;
        private bool mLdapReplicateNowButtonIsEnabled = false;
        private string mLastLdapReplicationStatus = string.Empty;

        /// <summary>
        /// Creates the DSS's addressing model with its LDAP replication binding, which GetData fills.
        /// </summary>
        public ServiceAddressingConfigurationDataModel()
        {
            // Created in the constructor, so Dirty and HasErrorConflict can ask the replication
            // binding before any data is fetched.
            LdapReplicationSettingsBinding = new LdapReplicationSettingsBinding();
        }

        /// <summary>
        /// Used to enable and disable various buttons on the UI
        /// Only disable the buttons when there is no selected entry
        /// </summary>
        public bool ButtonsEnabled
        {
            get
            {
                // Always true, whatever entry is selected.
                return true;
            }
        }

        /// <summary>
        /// Convenience property. 
        /// </summary>
        public bool CustomAutoFindButtonEnabled
        {
            get;
            set;
        }

        public override bool Dirty
        {
            get
            {
                // The base bindings are asked first; the replication binding is only asked when
                // they are clean.
                bool inherited = base.Dirty;
                if (inherited) return true;
                bool itDirty = LdapReplicationSettingsBinding.Dirty;
                return itDirty;
            }
        }

        public override bool HasErrorConflict
        {
            get
            {
                // Same order as Dirty: the base bindings first, then the replication binding.
                bool inherited = base.HasErrorConflict;
                if (inherited) return true;
                bool itHasErrors = LdapReplicationSettingsBinding.HasErrorConflict;
                return itHasErrors;
            }
        }

        /// <summary>
        /// Instance class to retrieve and store specific values in local file (namely either Q1d or Q1c).
        /// </summary>
        public LdapReplicationSettingsBinding LdapReplicationSettingsBinding
        {
            get;
            private set;
        }

        /// <summary>
        /// UI only VOTE: Used to track whether the ldap replicate now button is enabled.  
        /// </summary>
        public bool LdapReplicateNowButtonIsEnabled
        {
            get { return mLdapReplicateNowButtonIsEnabled; }
            // The setter raises no notification; the view sees the change only when it re-reads
            // the property.
            set { mLdapReplicateNowButtonIsEnabled = value; }
        }

        /// <summary>
        /// UI only VOTE: Used to track the status of the last LDAP replication.  
        /// </summary>
        public string LastLdapReplicationStatus
        {
            get { return mLastLdapReplicationStatus; }
            set { mLastLdapReplicationStatus = value; }
        }

        #region Web Services

        protected override EndpointAddress CreateEndpointAddress(string uri)
        {
            return new EndpointAddress(uri);
        }

        /// <summary>
        /// Reads the LDAP addressing settings and the LDAP replication schedule of the DSS.
        /// </summary>
        protected override LdapAddressingServiceData CallGetLdapAddressingServiceData()
        {
            // The address is kept for SaveConfiguration. The LDAP settings, the schedule and the
            // personal address book all use the same service address.
            ldapAddressingServiceAddress = DigitalSendingServiceProxy.ServiceAddress;
            EndpointAddress address = CreateEndpointAddress(ldapAddressingServiceAddress);
            // The schedule is read before the LDAP settings, from the same endpoint. It is stored
            // in CurrentLdapReplicationScheduleConfiguration rather than returned.
            CurrentLdapReplicationScheduleConfiguration = GetServiceResource<LdapReplicationSchedule>(address, ResourceUriConstants.LDAPAddressingServiceLDAPReplicationSchedule);
            return GetServiceResource<LdapAddressingServiceData>(address, ResourceUriConstants.LDAPAddressingService);
        }

        /// <summary>
        /// Reads the personal address book settings of the DSS.
        /// </summary>
        protected override PersonalAddressBookServiceData CallGetPersonalAddressBookServiceData()
        {
            personalAddressBookServiceAddress = DigitalSendingServiceProxy.ServiceAddress;
            return GetServiceResource<PersonalAddressBookServiceData>(CreateEndpointAddress(personalAddressBookServiceAddress), ResourceUriConstants.PersonalAddressBookService);
        }

        /// <summary>
        /// Hands the fetched settings and the replication schedule to the bindings.
        /// </summary>
        protected override void WebServicesDataSet()
        {
            SetBindingDataSources();
            // Only a non-null schedule replaces the binding's source; otherwise the previous one
            // stays. The DataSource setter does not refresh the binding's loaded copy.
            if (CurrentLdapReplicationScheduleConfiguration != null)
            {
                LdapReplicationSettingsBinding.DataSource = CurrentLdapReplicationScheduleConfiguration;
            }
            // Raised even when the schedule was null, so the view re-reads the binding.
            OnPropertyChanged("LdapReplicationSettingsBinding");
        }

        /// <summary>
        /// Sends the edited LDAP addressing and personal address book settings and the replication schedule to the DSS.
        /// </summary>
        protected override void SaveConfiguration()
        {
            TakeAddressingSettings();
            // A new endpoint is built from the address stored by the last read.
            EndpointAddress ldapAddress = CreateEndpointAddress(ldapAddressingServiceAddress);
            PutServiceResource(ldapAddress, ResourceUriConstants.LDAPAddressingService, LdapAddressingServiceData);
            // The as-cast means a schedule of any other ILdapReplicationSchedule type becomes
            // null, and then nothing is sent for it.
            PutServiceResource(ldapAddress, ResourceUriConstants.LDAPAddressingServiceLDAPReplicationSchedule, LdapReplicationSettingsBinding.DataSource as LdapReplicationSchedule);
            PutServiceResource(CreateEndpointAddress(personalAddressBookServiceAddress), ResourceUriConstants.PersonalAddressBookService, PersonalAddressBookServiceData);
        }

        #endregion Web Services
    }
}
