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
    /// <summary>
    /// Binding for the personal address book settings: the configuration object plus the check box
    /// state kept in dataSourcePersonalAddressBookSettingsBinding.
    /// </summary>
    public class PersonalAddressBookSettingsBinding : JediBindingBase
    {
        /// <summary>
        /// This is the key that is used to store PersonalAddressBookSettingsBinding properties in UD (for a device).
        /// This helps us uniquely differentiate the service configuration that we are storing in UD.
        /// </summary>
        private const string PERSONAL_ADDRESS_BOOK_SETTINGS_BINDING_SETTINGS_KEY = "PersonalAddressBookSettingsBindingSettings";

        /// <summary>
        /// Key used to store directory service settings.
        /// </summary>
        private const string PERSONAL_ADDRESS_BOOK_CONFIGURATION_SETTINGS_KEY = "PersonalAddressBookConfigurationSettings";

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
        private PersonalAddressBookSettingsBindingDataPath dataSourcePersonalAddressBookSettingsBinding = new PersonalAddressBookSettingsBindingDataPath();

        /// <summary>
        /// Used to retrieve and store values with UD.
        /// </summary>
        private PersonalAddressBookSettingsBindingDataPath loadedPersonalAddressBookSettingsBinding = null;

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
        #endregion Member Variables

        #region Public Properties

        public IAddressBookConfiguration DataSource
        {
            get { return dataSource; }
            // Unlike AddressingSettingsBinding, the setter stores the reference itself, so edits
            // through the binding change the object passed in.
            set { dataSource = value; }
        }

        /// <summary>
        /// UI only VOTE: Used to track whether the check box for Enable Personal Contacts is checked.  
        /// Default value (when binding is initialized) is "false".
        /// </summary>
        public bool IsEnablePersonalContactsChecked
        {
            get
            {
                // False until set, because the data path's bool starts false.
                return dataSourcePersonalAddressBookSettingsBinding.IsEnablePersonalContactsChecked;
            }

            set
            {
                dataSourcePersonalAddressBookSettingsBinding.IsEnablePersonalContactsChecked = value;
            }
        }

        #endregion Public Properties

        /// <summary>
        /// Takes the personal address book configuration as the new data source and keeps the
        /// binding's current settings as the loaded ones.
        /// </summary>
        protected override void UpdateCurrentValues(IDataContract newSource)
        {
            // The as-cast means a source of another type leaves DataSource null.
            dataSource = newSource as IAddressBookConfiguration;
            // Only the check box state is copied and entered in the comparison dictionary here;
            // the configuration object is not.
            loadedPersonalAddressBookSettingsBinding = (PersonalAddressBookSettingsBindingDataPath)dataSourcePersonalAddressBookSettingsBinding.Clone();
            ComparisonInstanceDictionary[PERSONAL_ADDRESS_BOOK_SETTINGS_BINDING_SETTINGS_KEY] = loadedPersonalAddressBookSettingsBinding;
            OnPropertyChanged("DataSource");
        }
    }
}
