using System;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Addressing
{
    /// <summary>
    /// This class provides a generic way of retrieving and storing the service specific values in UD (namely either Jedi or Lava shares).
    /// AddressingSettingsBinding must always retrieve and store these values with this class for them to generalize to all supported services
    /// (This is necessary because the bindings for our Admin Host are in the main Admin Manifest and are only importable as a read-only .dll 
    /// distributed by dev.)
    /// 
    /// If the name of the fields stored in this class needs to be changed, it should also be updated in the pluginconfiguration md and all
    /// devices will need a new settings file.
    /// </summary>
    public partial class AddressSettingsBindingDataPath : ICloneable
    {
        private bool isEnableNetworkContactsChecked;
        private bool isEnableSslChecked;
        private bool isQuickSearchChecked;
        private bool isDetailedSearchChecked;
        private bool isServerDoesNotRequireAuthenticationChecked;
        private bool isServerDoesRequireAuthenticationChecked;
        private LdapAuthenticationMethod ldapAuthenticationMethod;
        private string userName;
        private string password;
        private string domain;
        private bool useActiveDirectoryAttributes;
        private bool useExchangeAttributes;
        private bool useCustomAttributes;

        /// <summary>
        /// UI only VOTE: Used to track whether the check box for Enable Network Contacts is checked.
        /// </summary>
        public bool IsEnableNetworkContactsChecked
        {
            get;
            set;
        }

        /// <summary>
        /// UI only VOTE: Used to track whether the check box for Use SSL is checked.
        /// </summary>
        public bool IsEnableSslChecked
        {
            get;
            set;
        }

        /// <summary>
        /// UI only VOTE: Used to track whether the check box for quick search is checked.
        /// </summary>
        public bool IsQuickSearchChecked
        {
            get;
            set;
        }


        /// <summary>
        /// UI only VOTE: Used to track whether the check box for detailed search is checked.
        /// </summary>
        public bool IsDetailedSearchChecked
        {
            get;
            set;
        }

        /// <summary>
        /// UI only VOTE: Used to track whether the check box for the server not requiring authentication is checked.  Does not need to be saved with UD.
        /// </summary>
        public bool IsServerDoesNotRequireAuthenticationChecked
        {
            // Kept opposite to IsServerDoesRequireAuthenticationChecked by the binding's
            // OnLdapAuthenticationMethodChanged.
            get;
            set;
        }

        /// <summary>
        /// UI only VOTE: Used to track whether the check box for the server requiring authentication is checked.  Does not need to be saved with UD.
        /// </summary>
        public bool IsServerDoesRequireAuthenticationChecked
        {
            get;
            set;
        }

        /// <summary>
        /// VOTE: Used to track which LDAP authentication method will be used.
        /// </summary>
        public LdapAuthenticationMethod LdapAuthenticationMethod
        {
            get;
            set;
        }

        /// <summary>
        /// VOTE: Used to track user name being saved in a share.  Defaults to Administrator, if not initially set and verified in UD.
        /// </summary>
        public string UserName
        {
            // Stays null until set. The binding's UserName getter fills it from the data source
            // while it is null or empty.
            get;
            set;
        }

        /// <summary>
        /// VOTE: Used to track password being saved in a share.
        /// </summary>
        public string Password
        {
            // Copied along with the rest by Clone. The binding's own Password property is a
            // separate value.
            get;
            set;
        }

        /// <summary>
        /// VOTE: Used to track domain being saved in a share.  Defaults to this device's domain, if not initially set and verified in UD.
        /// </summary>
        public string Domain
        {
            // Stays null until set. The binding's Domain getter fills it from the data source
            // while it is null or empty.
            get;
            set;
        }

        /// <summary>
        /// VOTE: Whether to use Active Directory attributes
        /// </summary>
        public bool UseActiveDirectoryAttributes
        {
            // When set through the binding, at most one of the three attribute flags is true, but
            // all three may be false.
            get;
            set;
        }

        /// <summary>
        /// VOTE: Whether to use Exchange attributes
        /// </summary>
        public bool UseExchangeAttributes
        {
            get;
            set;
        }

        /// <summary>
        /// VOTE: Whether to use custom attributes
        /// </summary>
        public bool UseCustomAttributes
        {
            get;
            set;
        }

        /// <summary>
        /// A copy of the addressing settings (the loaded copy the binding compares against).
        /// </summary>
        public object Clone()
        {
            // A shallow copy is a full, independent copy here, because every property is a bool,
            // an enum or an immutable string. Changing the copy never changes the original.
            return MemberwiseClone();
        }


    }
}
