namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.General
{    
    using System;
    using System.Windows;
    using System.Windows.Controls;

    using IXVEVO.Common.System.DataModel;
    using IXVEVO.Common.System.Diagnostics;
    using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;

    public class AdminSettingsBinding : JediBindingBase
    {
        private const String GENERAL_SETTINGS_KEY = "GeneralSettings_AdminInfo";
        private const String GENERAL_SETTINGS_KEY_2 = "GeneralSettings_ToAddress";

        private HPTrace TraceLog;

        private IAdminSettings _dataSource;
        private IAdminSettings _loadedDataSource;

        public TextBox EmailAddressControl;

        public IAdminSettings DataSource { get { return _dataSource; } set { DataSourceContract = value; } }

        /// <summary>
        /// Dirty when a contact value differs from the loaded one.
        /// </summary>
        public override Boolean Dirty
        {
            get
            {
                // Clean when there is no source or no loaded copy. Only the name, the e-mail
                // address and the phone number are compared.
                return _dataSource != null && _loadedDataSource != null
                    && (_dataSource.AdministratorName != _loadedDataSource.AdministratorName
                        || _dataSource.AdministratorEmailAddress != _loadedDataSource.AdministratorEmailAddress
                        || _dataSource.AdministratorPhoneNumber != _loadedDataSource.AdministratorPhoneNumber);
            }
        }

        /// <summary>
        /// Shows the administrator settings <paramref name="newSource"/> and keeps a copy as the loaded values the
        /// dirty checks of the contact fields and the e-mail address compare against.
        /// </summary>
        protected override void UpdateCurrentValues(IDataContract newSource)
        {
            _dataSource = newSource as IAdminSettings;
            // A clone, so edits made through DataSource never reach the loaded copy.
            _loadedDataSource = _dataSource == null ? null : (IAdminSettings)_dataSource.Clone();
            ComparisonInstanceDictionary[GENERAL_SETTINGS_KEY] = _loadedDataSource;
            // The same loaded copy is registered under both keys.
            ComparisonInstanceDictionary[GENERAL_SETTINGS_KEY_2] = _loadedDataSource;
            OnPropertyChanged("DataSource");
        }

    }
}
