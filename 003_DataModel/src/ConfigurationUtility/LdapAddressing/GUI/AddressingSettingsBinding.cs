using System.Windows;
using System.Windows.Controls;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using Media = System.Windows.Media;
using IXVEVO.Mfp.App.Services.AddressBook;
using System.Windows.Input;
using IXVEVO.Mfp.App.Web.Services.Framework.Resource;
using IXVEVO.Common.System.Diagnostics;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Addressing
{
    public partial class AddressingSettingsBinding : JediBindingBase
    {
        /// <summary>
        /// This is the key that is used to store AddressingSettingsBinding properties in UD (for a device).
        /// This helps us uniquely differentiate the service configuration that we are storing in UD.
        /// </summary>
        private const string ADDRESSING_SETTINGS_BINDING_SETTINGS_KEY = "AddressingSettingsBindingSettings";

        /// <summary>
        /// Key used to store directory service settings.
        /// </summary>
        private const string ADDRESS_BOOK_CONFIGURATION_SETTINGS_KEY = "AddressBookConfigurationSettings";

        /// <summary>
        /// Key used to store directory service settings.
        /// </summary>
        private const string LDAP_SERVER_SETTINGS_KEY = "LdapServerSettings";

        /// <summary>
        /// Key used to store directory service settings.
        /// </summary>
        private const string LDAP_DATABASE_SETTINGS_KEY = "LdapDatabaseSettings";

        /// <summary>
        /// Key used to store directory service settings.
        /// </summary>
        private const string LDAP_ADVANCED_DATABASE_SETTINGS_KEY = "LdapAdvancedDatabaseSettings";

        /// <summary>
        /// Key used to store directory service settings.
        /// </summary>
        private const string KERBEROS_SERVER_SETTINGS_KEY = "KerberosServerSettings";

#pragma warning disable 649
        /// <summary>
        /// The active directory name attribute.
        /// </summary>
        private const string activeDirectoryNameAttribute = "displayName";

        /// <summary>
        /// The active directory email attribute.
        /// </summary>
        private const string activeDirectoryEmailAttribute = "mail";

        /// <summary>
        /// The active directory fax attribute.
        /// </summary>
        private const string activeDirectoryFaxAttribute = "facsimileTelephoneNumber";

        /// <summary>
        /// The Exchange name attribute.
        /// </summary>
        private const string exchangeNameAttribute = "displayName";

        /// <summary>
        /// The Exchange email attribute.
        /// </summary>
        private const string exchangeEmailAttribute = "rfc822Mailbox";

        /// <summary>
        /// The Exchange fax attribute.
        /// </summary>
        private const string exchangeFaxAttribute = "facsimileTelephoneNumber";
#pragma warning restore

        #region Member Variables
        /// <summary>
        /// Starts false for a new binding.
        /// </summary>
        private bool disposed = false;

        /// <summary>
        /// Used to retrieve and store values with UD.
        /// Cannot make values of this class the source of the databinding, because this is generically 
        /// defined as IXVEVO.Dss.Admin.Host so that it an be used by any binding.  The fields we care about
        /// may change depending on what target service and device the binding is being called for.
        /// </summary>
		internal AddressSettingsBindingDataPath dataSourceAddressingSettingsBinding = new AddressSettingsBindingDataPath();

        /// <summary>
        /// Used to retrieve and store values with UD.
        /// </summary>
        private AddressSettingsBindingDataPath loadedAddressingSettingsBinding = null;

        /// <summary>
        /// Used to retrieve and store values with UD.
        /// Cannot make values of this class the source of the databinding, because this is generically 
        /// defined as IXVEVO.Dss.Admin.Host so that it an be used by any binding.  The fields we care about
        /// may change depending on what target service and device the binding is being called for.
        /// </summary>
        private IAddressBookConfiguration dataSource = new DirectoryServiceConfiguration();

        /// <summary>
        /// Used to retrieve and store values with UD.
        /// </summary>
        private IAddressBookConfiguration loadedDataSource = null;

        /// <summary>
        /// at least one checkbox.isenabled is either true or false -- create a backing variable
        /// </summary>
        bool supportsMfpUserAuthentication;
        bool supportsWindowsNegotiatedAuthentication;
        bool supportsKerberosAuthentication;

        private PasswordBox passwordBox;

        #endregion Member Variables

        #region Public Properties

        /// <summary>
        /// The setter copies values into the existing dataSource object instead of replacing it, so
        /// dataSource keeps its identity. The value, and its EmailAttributes, FaxAttributes and
        /// AuthenticationCredentials, must all be non-null.
        /// </summary>
        public IAddressBookConfiguration DataSource
        {
            get { return dataSource; }
            set 
            {
                // Each attribute is written only when it differs from the current one.
                if (dataSource.EmailAttributes.Email != value.EmailAttributes.Email)
                {
                    dataSource.EmailAttributes.Email = value.EmailAttributes.Email;
                }

                if (dataSource.EmailAttributes.Name != value.EmailAttributes.Name)
                {
                    dataSource.EmailAttributes.Name = value.EmailAttributes.Name; 
                }

                if (dataSource.FaxAttributes.Fax != value.FaxAttributes.Fax)
                {
                    dataSource.FaxAttributes.Fax = value.FaxAttributes.Fax;
                }

                if (dataSource.FaxAttributes.Name != value.FaxAttributes.Name)
                {
                    dataSource.FaxAttributes.Name = value.FaxAttributes.Name;
                }

                // The credentials are copied unconditionally, including null or empty values. No
                // password is copied here; only the user name and the domain are.
                dataSource.AuthenticationCredentials.UserName = value.AuthenticationCredentials.UserName;
                dataSource.AuthenticationCredentials.Domain = value.AuthenticationCredentials.Domain;
            }
        }

        /// <summary>
        /// UI only VOTE: Used to track whether the check box for Enable Network Contacts is checked.
        /// </summary>
        public bool IsEnableNetworkContactsChecked
        {
            get
            {
                return dataSourceAddressingSettingsBinding.IsEnableNetworkContactsChecked;
            }

            set
            {
                dataSourceAddressingSettingsBinding.IsEnableNetworkContactsChecked = value;
            }
        }

        /// <summary>
        /// UI only VOTE: Used to track whether the check box for Use SSL is checked.
        /// </summary>
        public bool IsEnableSslChecked
        {
            get
            {
                return dataSourceAddressingSettingsBinding.IsEnableSslChecked;
            }

            set
            {
                // Writes only on a change. EnableSslChecked below is a separate value that this
                // setter does not keep in step.
                if (dataSourceAddressingSettingsBinding.IsEnableSslChecked != value)
                {
                    dataSourceAddressingSettingsBinding.IsEnableSslChecked = value;
                }
            }
        }

        //need to know when SSL is checked or not, but I don't want to mess with the above Get and Set for IsEnableSslChecked
        public bool EnableSslChecked { get; set; }


        /// <summary>
        /// UI only VOTE: Used to track whether the check box for quick search is enabled.
        /// </summary>
        public bool IsQuickSearchChecked
        {
            get
            {
                return dataSourceAddressingSettingsBinding.IsQuickSearchChecked;
            }

            set
            {
                dataSourceAddressingSettingsBinding.IsQuickSearchChecked = value;
            }
        }

        /// <summary>
        /// UI only VOTE: Used to track whether the check box for detailed search is enabled.
        /// </summary>
        public bool IsDetailedSearchChecked
        {
            get
            {
                return dataSourceAddressingSettingsBinding.IsDetailedSearchChecked;
            }

            set
            {
                dataSourceAddressingSettingsBinding.IsDetailedSearchChecked = value;
            }
        }


        /// <summary>
        /// UI only VOTE: Used to track whether the check box for the server not requiring authentication is checked.  Does not need to be saved with UD.
        /// </summary>
        public bool IsServerDoesNotRequireAuthenticationChecked
        {
            get
            {
                return dataSourceAddressingSettingsBinding.IsServerDoesNotRequireAuthenticationChecked;
            }

            set
            {
                dataSourceAddressingSettingsBinding.IsServerDoesNotRequireAuthenticationChecked = value;
            }
        }

        /// <summary>
        /// UI only VOTE: Used to track whether the check box for the server requiring authentication is checked.  Does not need to be saved with UD.
        /// </summary>
        public bool IsServerDoesRequireAuthenticationChecked
        {
            get
            {
                return dataSourceAddressingSettingsBinding.IsServerDoesRequireAuthenticationChecked;
            }

            set
            {
                dataSourceAddressingSettingsBinding.IsServerDoesRequireAuthenticationChecked = value;
            }
        }

        /// <summary>
        /// VOTE: Used to track which LDAP authentication method will be used for this binding.
        /// </summary>
        public LdapAuthenticationMethod LdapAuthenticationMethod
        {
            get
            {
                return dataSourceAddressingSettingsBinding.LdapAuthenticationMethod;
            }

            set
            {
                // The setter goes through OnLdapAuthenticationMethodChanged, so the two
                // authentication check boxes follow the method and all three properties raise
                // notifications.
                OnLdapAuthenticationMethodChanged(value);
            }
        }

        // managed through the xml file "BindingPath/DomainCredential/Username"
        public string UserName
        {
            get
            {
                // The getter has a side effect. When the stored name is null or empty, it copies
                // the data source's user name in and returns that. For example, stored "" and
                // source "admin" returns "admin", and "admin" stays stored. Later changes to the
                // data source's name are not picked up unless the stored name is emptied again.
                if (string.IsNullOrEmpty(dataSourceAddressingSettingsBinding.UserName))
                {
                    dataSourceAddressingSettingsBinding.UserName = dataSource.AuthenticationCredentials.UserName;
                }

                return dataSourceAddressingSettingsBinding.UserName;
            }

            set
            {
                dataSourceAddressingSettingsBinding.UserName = value;
            }
        }

        // managed through the xml file "BindingPath/DomainCredential/Password"
        public string Password
        {
            // Unlike UserName and Domain, the password lives only on this binding and not in
            // dataSourceAddressingSettingsBinding. The loaded copy taken in UpdateCurrentValues
            // therefore does not include it.
            get;
            set;
        }

        // managed through the xml file "BindingPath/DomainCredential/Domain"
        public string Domain
        {
            get
            {
                // Same fallback as UserName. An empty stored domain is filled from the data
                // source's credentials and kept from then on.
                if (string.IsNullOrEmpty(dataSourceAddressingSettingsBinding.Domain))
                {
                    dataSourceAddressingSettingsBinding.Domain = dataSource.AuthenticationCredentials.Domain;
                }

                return dataSourceAddressingSettingsBinding.Domain;
            }

            set
            {
                dataSourceAddressingSettingsBinding.Domain = value;
            }
        }

        // convenience booleans
        public bool UseActiveDirectoryAttributes
        {
            get
            {
                return dataSourceAddressingSettingsBinding.UseActiveDirectoryAttributes;
            }

            // The flag is stored before the handler runs, because OnUseActiveDirectoryChanged
            // reads the flag back through the property.
            set
            {
                dataSourceAddressingSettingsBinding.UseActiveDirectoryAttributes = value;
                OnUseActiveDirectoryChanged();
            }
        }

        public bool UseExchangeAttributes
        {
            get
            {
                return dataSourceAddressingSettingsBinding.UseExchangeAttributes;
            }

            set
            {
                // Stored first for the same reason: OnUseExchangeChanged reads the flag back.
                dataSourceAddressingSettingsBinding.UseExchangeAttributes = value;
                OnUseExchangeChanged();
            }
        }

        public bool UseCustomAttributes
        {
            get
            {
                return dataSourceAddressingSettingsBinding.UseCustomAttributes;
            }

            set
            {
                // Stored first; OnUseCustomChanged reads it back.
                dataSourceAddressingSettingsBinding.UseCustomAttributes = value;
                OnUseCustomChanged();
            }
        }

        #endregion Public Properties

        /// <summary>
        /// Takes the address book configuration as the new data source and keeps the binding's
        /// current settings as the loaded ones.
        /// </summary>
        protected override void UpdateCurrentValues(IDataContract newSource)
        {
            // A source that is not an IAddressBookConfiguration is ignored. dataSource keeps its
            // values, and loadedDataSource keeps what it had, which is null before the first valid
            // source.
            IAddressBookConfiguration source = newSource as IAddressBookConfiguration;
            if (source != null)
            {
                // The setter copies the attribute names and credentials into the binding's own
                // configuration. loadedDataSource holds the source object itself, not a copy.
                DataSource = source;
                loadedDataSource = source;
            }
            // The UI state is copied after the source is applied, so the comparison copy matches
            // what was just loaded. A memberwise copy is enough because every value in it is a
            // bool, an enum or a string.
            loadedAddressingSettingsBinding = (AddressSettingsBindingDataPath)dataSourceAddressingSettingsBinding.Clone();
            ComparisonInstanceDictionary[ADDRESSING_SETTINGS_BINDING_SETTINGS_KEY] = loadedAddressingSettingsBinding;
            // Entered even when loadedDataSource is still null, so the dictionary always has both
            // keys after a load.
            ComparisonInstanceDictionary[ADDRESS_BOOK_CONFIGURATION_SETTINGS_KEY] = loadedDataSource;
            OnPropertyChanged("DataSource");
        }

        /// <summary>
        /// Stores the chosen LDAP authentication method; anonymous means the server needs no authentication.
        /// </summary>
        private void OnLdapAuthenticationMethodChanged(LdapAuthenticationMethod method)
        {
            dataSourceAddressingSettingsBinding.LdapAuthenticationMethod = method;
            // Anonymous sets the "does not require" box and every other method sets the "requires"
            // box, so exactly one of the two is true after any change.
            dataSourceAddressingSettingsBinding.IsServerDoesNotRequireAuthenticationChecked = (method == LdapAuthenticationMethod.Anonymous);
            dataSourceAddressingSettingsBinding.IsServerDoesRequireAuthenticationChecked = (method != LdapAuthenticationMethod.Anonymous);
            // The notifications come after all three fields are set, so the view never sees the
            // check boxes disagree with the method.
            OnPropertyChanged("LdapAuthenticationMethod");
            OnPropertyChanged("IsServerDoesNotRequireAuthenticationChecked");
            OnPropertyChanged("IsServerDoesRequireAuthenticationChecked");
        }

        /// <summary>
        /// Active Directory chosen: the contacts are read from the Active Directory attributes.
        /// </summary>
        private void OnUseActiveDirectoryChanged()
        {
            // The attributes change only when the flag became true. Clearing it leaves the
            // attributes and the other flags as they are, so all three flags can end up false.
            if (UseActiveDirectoryAttributes)
            {
                // Active Directory reads the name from "displayName", the e-mail address from
                // "mail" and the fax number from "facsimileTelephoneNumber".
                SetAttributes(activeDirectoryNameAttribute, activeDirectoryEmailAttribute, activeDirectoryFaxAttribute);
                // The other flags are cleared on the backing object rather than through the
                // properties, so their handlers do not run again and do not overwrite the
                // attributes just set.
                dataSourceAddressingSettingsBinding.UseExchangeAttributes = false;
                dataSourceAddressingSettingsBinding.UseCustomAttributes = false;
            }
            OnAttributeChoiceChanged();
        }

        /// <summary>
        /// Exchange chosen: the contacts are read from the Exchange attributes.
        /// </summary>
        private void OnUseExchangeChanged()
        {
            if (UseExchangeAttributes)
            {
                // Exchange uses the same name and fax attributes as Active Directory; only the
                // e-mail attribute differs ("rfc822Mailbox").
                SetAttributes(exchangeNameAttribute, exchangeEmailAttribute, exchangeFaxAttribute);
                dataSourceAddressingSettingsBinding.UseActiveDirectoryAttributes = false;
                dataSourceAddressingSettingsBinding.UseCustomAttributes = false;
            }
            OnAttributeChoiceChanged();
        }

        /// <summary>
        /// Custom attributes chosen: the attribute names stay as the user enters them.
        /// </summary>
        private void OnUseCustomChanged()
        {
            // Custom attributes leave the attribute names untouched and only clear the other two
            // choices.
            if (UseCustomAttributes)
            {
                dataSourceAddressingSettingsBinding.UseActiveDirectoryAttributes = false;
                dataSourceAddressingSettingsBinding.UseExchangeAttributes = false;
            }
            OnAttributeChoiceChanged();
        }

        /// <summary>
        /// Sets the directory attributes the contacts' names, e-mail addresses and fax numbers are read from.
        /// </summary>
        private void SetAttributes(string nameAttribute, string emailAttribute, string faxAttribute)
        {
            // The same name attribute is used for both e-mail and fax contacts.
            dataSource.EmailAttributes.Name = nameAttribute;
            dataSource.EmailAttributes.Email = emailAttribute;
            dataSource.FaxAttributes.Name = nameAttribute;
            dataSource.FaxAttributes.Fax = faxAttribute;
        }

        /// <summary>
        /// Tells the view that the attribute choice and the attributes changed.
        /// </summary>
        private void OnAttributeChoiceChanged()
        {
            // All three flags are announced because choosing one clears the other two. DataSource
            // is announced because the attribute names may have changed.
            OnPropertyChanged("UseActiveDirectoryAttributes");
            OnPropertyChanged("UseExchangeAttributes");
            OnPropertyChanged("UseCustomAttributes");
            OnPropertyChanged("DataSource");
        }
    }
}
