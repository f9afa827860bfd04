using System.Collections.Generic;
using System.ServiceModel;
using System.Windows.Controls;
using System.Windows;
using IXVEVO.Mfp.App.Web.Services.LdapAddressing.Data;
using IXVEVO.Mfp.App.Web.Services.Framework.Addressing;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Common.Types.Internal;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Mfp.App.Web.Services.Framework.Messages;
using IXVEVO.Mfp.App.Services.AddressBook;
using IXVEVO.Mfp.App.Services.PersonalAddressBook;
using System.Windows.Threading;
using IXVEVO.Dss.App.ConfigurationUtility.GUI.Framework;
using IXVEVO.Dss.App.ConfigurationUtility.GUI.AbstractControls;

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
        /// Used to enable and disable various buttons on the UI
        /// Only disable the buttons when there is no selected entry
        /// </summary>
        public bool ButtonsEnabled
        {
            get
            {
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
    }
}
