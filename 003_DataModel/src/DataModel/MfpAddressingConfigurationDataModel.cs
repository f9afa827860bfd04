using System.Collections.Generic;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Mfp.App.Services.AddressBook;
using System.Windows.Controls;
using System.Windows;
using IXVEVO.Common.Types.Internal;
using System.ServiceModel;
using IXVEVO.Mfp.App.Web.Services.LdapAddressing.Data;
using IXVEVO.Mfp.App.Web.Services.Framework.Resource;
using System.Windows.Media.Animation;
using IXVEVO.Mfp.App.Web.Services.Framework.Messages;
using IXVEVO.Dss.App.Types;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.System.Net;
using System.DirectoryServices;
using IXVEVO.Mfp.App.Web.Services.PersonalAddressBook.Data;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Addressing;
using System.Windows.Threading;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Addressing
{
    /// <summary>
    /// This class provides an interface for the UI to collect and set user configurable settings based
    /// on the configuration files residing inside the configuration package
    /// </summary>
    public partial class MfpAddressingConfigurationDataModel : BaseAddressingConfigurationDataModel
    {
        #region Member Variables
        private BoundDevice mDevice = null;
        private DeviceType? mDeviceType = null;
        private EndpointAddress ldapAddressingEndpointAddress = null;
        private EndpointAddress personalAddressBookEndpointAddress = null;
        /// <summary>
        /// Starts true.
        /// </summary>
        bool mIsCondor = true;
        private List<string> ldapSettingsControlsPossiblyInConflict;
        private List<string> authSettingsControlsPossiblyInConflict;
        private Dictionary<Expander, List<string>> expanderConflicts;

        DependencyObject _thisTab = null;

        #endregion Member Variables

        /// <summary>
        /// Creates the addressing tab model of <paramref name="device"/>, whose web services are at its first endpoint reference.
        /// </summary>
        public MfpAddressingConfigurationDataModel(BoundDevice device)
        {
            // The device is stored as given. DeviceServiceAddress later needs it to have at least
            // one endpoint reference.
            mDevice = device;
        }

        #region Public Properties

        /// <summary>
        /// Convenience property. 
        /// </summary>
        public BoundDevice Device
        {
            get
            {
                return mDevice;
            }
        }

        /// <summary>
        /// UI only VOTE: Used to track whether the custom auto-find button is enabled.  Only false in special cases -- otherwise it's true.
        /// </summary>
        public bool CustomAutoFindButtonEnabled
        {
            get;
            set;
        }

        /// <summary>
        /// UI only VOTE: Used to track whether the test button is enabled.
        /// </summary>
        public new bool TestButtonEnabled
        {
            get
            {  
                // Always returns true. It is declared new, so code that reads the member through
                // the base type gets the base member instead.
                bool enabled = false;

                enabled = true;

                return enabled;
            }
        }

        /// <summary>
        /// UI only VOTE: Used to toggle "Find" button when LDAP search is in progress
        /// </summary>
        public bool FindButtonEnabled
        {
            get;
            set;
        }

        /// <summary>
        /// Used to manage add mailbox device labels
        /// </summary>
        public AddressingNetworkContactsDataModel AddressingNetworkContactsDataModel
        {
            get;
            private set;
        }

        #endregion Public Properties

        #region Web Services

        /// <summary>
        /// The address of the device's web services (its first endpoint reference).
        /// </summary>
        private string DeviceServiceAddress
        {
            // Reading index 0 throws when the device has no endpoint references.
            get { return mDevice.EndpointReferences[0].Address.Value; }
        }

        protected override EndpointAddress CreateEndpointAddress(string uri)
        {
            return new EndpointAddress(uri);
        }

        /// <summary>
        /// Reads the LDAP addressing settings of the device.
        /// </summary>
        protected override LdapAddressingServiceData CallGetLdapAddressingServiceData()
        {
            // The endpoint is created on the first read and reused afterwards. Both services use
            // the device's one address, each through its own EndpointAddress.
            if (ldapAddressingEndpointAddress == null)
            {
                ldapAddressingEndpointAddress = CreateEndpointAddress(DeviceServiceAddress);
            }
            return GetServiceResource<LdapAddressingServiceData>(ldapAddressingEndpointAddress, ResourceUriConstants.LDAPAddressingService);
        }

        /// <summary>
        /// Reads the personal address book settings of the device.
        /// </summary>
        protected override PersonalAddressBookServiceData CallGetPersonalAddressBookServiceData()
        {
            if (personalAddressBookEndpointAddress == null)
            {
                personalAddressBookEndpointAddress = CreateEndpointAddress(DeviceServiceAddress);
            }
            return GetServiceResource<PersonalAddressBookServiceData>(personalAddressBookEndpointAddress, ResourceUriConstants.PersonalAddressBookService);
        }

        protected override void WebServicesDataSet()
        {
            // The device model has no replication schedule to hand on, unlike the DSS model.
            SetBindingDataSources();
        }

        /// <summary>
        /// Sends the edited LDAP addressing and personal address book settings to the device.
        /// </summary>
        protected override void SaveConfiguration()
        {
            // The binding's edits must be copied into LdapAddressingServiceData before it is sent.
            TakeAddressingSettings();
            // Uses the endpoints created by the first read. A null service data object sends
            // nothing.
            PutServiceResource(ldapAddressingEndpointAddress, ResourceUriConstants.LDAPAddressingService, LdapAddressingServiceData);
            PutServiceResource(personalAddressBookEndpointAddress, ResourceUriConstants.PersonalAddressBookService, PersonalAddressBookServiceData);
        }

        #endregion Web Services
    }
}
