/*
 * Binds an analog fax configuration to the view and keeps its loaded state for comparison.
 * UpdateCurrentValues takes a new configuration and clones each settings group as the loaded
 * values. It registers those clones in ComparisonInstanceDictionary under fixed keys and moves the
 * FTP and folder archive file name prefixes into properties of their own. UpdateDataSource copies
 * the edited prefixes back into the live archive and folder settings; until it runs, the live
 * settings keep the prefixes they were loaded with. SetupValidation gives each of the Country,
 * CompanyName and FaxNumber bindings its own required-field rule. Each rule reads the send method
 * when it validates, so a change of send method takes effect without rebuilding the rules.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.ConfigurationUtility.LocalizedDisplayStrings;
using HardwareServices = IXVEVO.Mfp.HardwareServices;


namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    /// <summary>
    /// AnalogFax Folder Archive Validation Rule Class
    /// </summary>
    partial class AnalogFaxRequiredFieldValidationRule : ValidationRule
    {
        /// <summary>
        /// Read on every Validate call, not captured once. A null configuration makes the field
        /// required whatever the send method.
        /// </summary>
        SendFaxJobServiceConfigurationBinding mSendFaxConfigBinding;
        /// <summary>
        /// Built once per rule and returned for every failure, so the localized message is looked
        /// up only at construction.
        /// </summary>
        ValidationResult m_ErrorResult;

        /// <summary>
        /// Set by SetupValidation to the binding that this rule instance was added to.
        /// </summary>
        public System.Windows.Data.BindingExpression BindingExpression { get; set; }

        /// <summary>
        /// Creates the rule for a field of the analog fax setup that the device's send-fax configuration
        /// <paramref name="sendFaxConfigBinding"/> requires when it sends with the internal modem (analog fax).
        /// </summary>
        internal AnalogFaxRequiredFieldValidationRule(SendFaxJobServiceConfigurationBinding sendFaxConfigBinding)
        {
            mSendFaxConfigBinding = sendFaxConfigBinding;
            m_ErrorResult = new ValidationResult(false, LocalizedStrings.GetString("AnalogFaxRequiredFieldValidationRule"));
        }

        /// <summary>
        /// A field of the fax setup (country, company name, fax number) must be filled in while the device sends faxes
        /// with its internal modem.
        /// </summary>
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            // The field is required when there is no send-fax configuration to consult or when its
            // merged send method is InternalModem. Under any other send method, every value
            // passes.
            bool analogFax = mSendFaxConfigBinding == null || mSendFaxConfigBinding.MergedFaxMethod == MergedFaxSendMethod.InternalModem;
            // Null, empty and whitespace-only values fail. For example, "  " fails and "0" passes.
            // ToString lets a non-string value, such as a selected combo box item, be judged by
            // its text.
            if (analogFax && (value == null || String.IsNullOrWhiteSpace(value.ToString())))
            {
                return m_ErrorResult;
            }
            return ValidationResult.ValidResult;
        }
    }



    /// <summary>
    /// AnalogFax Archive File Name Prefix Binding to hold the values.
    /// </summary>
    public partial class AnalogFaxArchiveFileNamePrefixBinding : ICloneable
    {
        string _ftpFileNamePrefix;
        string _folderFileNamePrefix;

        /// <summary>
        /// Both prefixes are plain fields, so a memberwise copy fully separates a snapshot from the
        /// instance that the user edits.
        /// </summary>
        public string FTPArchiveFileNamePrefix
        {
            get { return _ftpFileNamePrefix; }
            set
            {
                _ftpFileNamePrefix = value;
            }
        }

        public string FolderArchiveFileNamePrefix
        {
            get { return _folderFileNamePrefix; }
            set
            {
                _folderFileNamePrefix = value;
            }
        }

        /// <summary>
        /// A copy of the prefixes.
        /// </summary>
        public object Clone()
        {
            // A shallow copy is enough because both fields are immutable strings; setting a
            // property on the original later leaves the copy unchanged.
            return MemberwiseClone();
        }
    }

    /// <summary>
    /// Analog Fax Data Binding
    /// </summary>
    public class AnalogFaxSettingsBinding : JediBindingBase
    {
        #region Members

        #region Private Members

        /// <summary>
        /// Keys for the loaded snapshots in ComparisonInstanceDictionary. Each key must stay
        /// distinct, or one snapshot would overwrite another.
        /// </summary>
        const string ANALOGFAX_OPERATION_SETTINGS_KEY = "FaxOperationSettings";
        const string ANALOGFAX_SETUP_SETTINGS_KEY = "FaxSetupSettings";
        const string ANALOGFAX_ARCHIVE_KEY = "FaxArchiveSettings";
        const string ANALOGFAX_ARCHIVE_LOCAL_KEY = "FaxArchiveLocalSettings";
        const string ANALOGFAX_ARCHIVE_FOLDER_KEY = "FaxFolderSettings";
        const string ANALOGFAX_FORWARD_KEY = "FaxForwardSettings";

        /// <summary>
        /// The live configuration that the view edits. The _loaded fields below are clones taken in
        /// UpdateCurrentValues and are not touched by edits to it.
        /// </summary>
        HardwareServices.Fax.AnalogFaxConfiguration _dataSource;
        HardwareServices.Fax.IFaxOperationSettings _loadedOperationDataSource;
        HardwareServices.Fax.IFaxSetup _loadedFaxSetupDataSource;
        HardwareServices.Fax.IFaxArchiveSettings _loadedFaxArchiveDataSource;
        HardwareServices.Fax.IFaxForwardSettings _loadedFaxForwardDataSource;
        HardwareServices.Fax.IFolderSettings _loadedFaxFolderDataSource;
        /// <summary>
        /// The first field is built from the loaded FTP and folder prefixes on each load. The
        /// second is its clone and is registered for comparison under the local archive key.
        /// </summary>
        AnalogFaxArchiveFileNamePrefixBinding _dataSourceAnalogFaxArchiveFileNamePrefixBinding;
        AnalogFaxArchiveFileNamePrefixBinding _loadedAnalogFaxArchiveFileNamePrefixBindingDataSource;

        ComboBox _FaxRedialOnNoAnswerComboBox;
        ComboBox _FaxRedialOnBusyComboBox;
        TextBox _faxArchivingEmailTextBox;
        TextBox _faxForwardingNumberTextBox;
        TextBox _faxArchiveFTPServerTextBox;
        TextBox _faxArchiveFTPPortTextBox;
        TextBox _faxArchiveFTPFolderPathTextBox;
        TextBox _faxArchiveFTPFileNamePrefixTextBox;
        TextBox _faxArchiveFTPUsernameTextBox;
        PasswordBox _faxArchiveFTPPasswordTextBox;

        ComboBox _faxArchiveTypeComboBox;
        ComboBox _faxArchiveDestinationComboBox;
        ComboBox _faxJobTypeComboBox;

        //AnalogFax UNC Folder Archiving
        TextBox _analogFaxUserNameTextBox;
        TextBox _analogFaxUNCPathTextBox;
        TextBox _analogFaxFileNamePrefixTextBox;
        TextBox _analogFaxDomainCredentialsTextBox;
        PasswordBox _analogFaxPasswordBox;

        /// <summary>
        /// Filled by SetupValidation. _validationRules holds one rule per field binding, in the
        /// order country, company name, fax number.
        /// </summary>
        SendFaxJobServiceConfigurationBinding _SendFaxJobServiceConfig;
        BindingExpression _CountryComboBoxBinding;
        BindingExpression _CompanyNameBinding;
        BindingExpression _FaxNumberBinding;
        List<AnalogFaxRequiredFieldValidationRule> _validationRules = null;
        #endregion

        #region Public Members
        CredentialsBinding _analogFaxFolderArchiveCredentialsBinding;
        CredentialsBinding _analogFaxFtpArchiveCredentialsBinding;

        System.Windows.Data.BindingExpression AnalogFaxArchvingEmailAddressBE { get; set; }
        System.Windows.Data.BindingExpression AnalogFaxArchvingFTPServerBE { get; set; }
        System.Windows.Data.BindingExpression AnalogFaxArchvingFTPPortBE { get; set; }
        System.Windows.Data.BindingExpression AnalogFaxArchvingUNCFolderPathBE { get; set; }

        public Mfp.HardwareServices.Fax.AnalogFaxConfiguration DataSource
        {
            get { return _dataSource; }
            // Setting goes through the base class's DataSourceContract. _dataSource itself is
            // assigned only in UpdateCurrentValues.
            set { DataSourceContract = value; }
        }

        public TextBox FaxArchivingEmailTextBox
        {
            get { return _faxArchivingEmailTextBox; } 
        }

        public TextBox FaxArchiveFTPServerTextBox
        {
            get { return _faxArchiveFTPServerTextBox; } 
        }

        public TextBox FaxArchiveFTPPortTextBox
        {
            get { return _faxArchiveFTPPortTextBox; } 
        }

        public TextBox FaxArchiveFTPFolderPathTextBox
        {
            get { return _faxArchiveFTPFolderPathTextBox; } 
        }

        public TextBox FaxArchiveFTPFileNamePrefixTextBox
        {
            get { return _faxArchiveFTPFileNamePrefixTextBox; }
        }

        public TextBox FaxArchiveFTPUsernameTextBox
        {
            get { return _faxArchiveFTPUsernameTextBox; } 
        }

        public PasswordBox FaxArchiveFTPPasswordTextBox
        {
            get { return _faxArchiveFTPPasswordTextBox; } 
        }


        public TextBox AnalogFaxUserNameTextBox
        {
            get
            {
                return _analogFaxUserNameTextBox;
            }
        }

        public TextBox AnalogFaxUNCPathTextBox
        {
            get
            {
                return _analogFaxUNCPathTextBox;
            }
        }

        public TextBox AnalogFaxFileNamePrefixTextBox
        {
            get
            {
                return _analogFaxFileNamePrefixTextBox;
            }
        }

        public TextBox AnalogFaxDomainCredentialsTextBox
        {
            get
            {
                return _analogFaxDomainCredentialsTextBox;
            }
        }


        public PasswordBox AnalogFaxArchiveFolderPasswordBox
        {
            get { return _analogFaxPasswordBox; } 
        }


        public TextBox FaxForwardingNumberTextBox
        {
            get { return _faxForwardingNumberTextBox; } 
        }

        public ComboBox FaxArchiveTypeComboBox
        {
            get { return _faxArchiveTypeComboBox; } 
        }

        public ComboBox FaxArchiveDestinationComboBox
        {
            get { return _faxArchiveDestinationComboBox; } 
        }



        #region Analog Fax Credentials Binding to notify the error conditions to the view.

        public CredentialsBinding AnalogFaxFolderArchiveCredentialsBinding
        {
            get
            {
                return _analogFaxFolderArchiveCredentialsBinding;
            }
        }

        public CredentialsBinding AnalogFaxFtpArchiveCredentialsBinding
        {
            get
            {
                return _analogFaxFtpArchiveCredentialsBinding;
            }
        }
        #endregion 
        #endregion

        #region Public Members
        /// <summary>
        /// Working copies of the two archive prefixes for the view to edit. UpdateCurrentValues
        /// seeds them from the loaded values, and UpdateDataSource writes them back.
        /// </summary>
        public string FTPArchiveFileNamePrefix
        {
            get;
            set;
        }

        public string FolderArchiveFileNamePrefix
        {
            get;
            set;
        }
        #endregion
        #endregion

        #region Methods

        /// <summary>
        /// Has the fax setup fields of <paramref name="viewElement"/> (country, company name, fax number) validated as
        /// required while <paramref name="sendFaxJobServiceConfig"/> sends with the internal modem.
        /// </summary>
        public void SetupValidation(DependencyObject viewElement, SendFaxJobServiceConfigurationBinding sendFaxJobServiceConfig)
        {
            // The three bindings are looked up using the _dataSource held at this moment. Each
            // call builds a fresh rule list and adds one more rule to each binding found.
            ViewElement = viewElement;
            _SendFaxJobServiceConfig = sendFaxJobServiceConfig;
            _CountryComboBoxBinding = ViewBindingHelper.FindBinding(viewElement, "Country", this, _dataSource);
            _CompanyNameBinding = ViewBindingHelper.FindBinding(viewElement, "CompanyName", this, _dataSource);
            _FaxNumberBinding = ViewBindingHelper.FindBinding(viewElement, "FaxNumber", this, _dataSource);
            _validationRules = new List<AnalogFaxRequiredFieldValidationRule>();
            // Each binding gets its own rule instance, and all three rules share the same send-fax
            // configuration.
            foreach (BindingExpression binding in new[] { _CountryComboBoxBinding, _CompanyNameBinding, _FaxNumberBinding })
            {
                AnalogFaxRequiredFieldValidationRule rule = new AnalogFaxRequiredFieldValidationRule(sendFaxJobServiceConfig);
                rule.BindingExpression = binding;
                _validationRules.Add(rule);
                ViewBindingHelper.AddRule(binding, rule);
            }
        }

        /// <summary>
        /// Shows the analog fax configuration <paramref name="newSource"/> and keeps copies of its setup, operation,
        /// archive, folder and forwarding settings and of its archive file name prefixes as the loaded values.
        /// </summary>
        protected override void UpdateCurrentValues(IDataContract newSource)
        {
            // A source of any other type gives null here, and every loaded snapshot below then
            // becomes null as well.
            _dataSource = newSource as HardwareServices.Fax.AnalogFaxConfiguration;
            // A group is cloned only when both the configuration and that group exist. A missing
            // group gives a null snapshot instead of an exception.
            _loadedOperationDataSource = _dataSource == null || _dataSource.OperationSettings == null ? null : (HardwareServices.Fax.IFaxOperationSettings)_dataSource.OperationSettings.Clone();
            _loadedFaxSetupDataSource = _dataSource == null || _dataSource.FaxSetup == null ? null : (HardwareServices.Fax.IFaxSetup)_dataSource.FaxSetup.Clone();
            _loadedFaxArchiveDataSource = _dataSource == null || _dataSource.ArchiveSettings == null ? null : (HardwareServices.Fax.IFaxArchiveSettings)_dataSource.ArchiveSettings.Clone();
            _loadedFaxFolderDataSource = _dataSource == null || _dataSource.FolderSettings == null ? null : (HardwareServices.Fax.IFolderSettings)_dataSource.FolderSettings.Clone();
            _loadedFaxForwardDataSource = _dataSource == null || _dataSource.ForwardSettings == null ? null : (HardwareServices.Fax.IFaxForwardSettings)_dataSource.ForwardSettings.Clone();
            // A new prefix holder is built on each load from the cloned settings, so its values
            // match what was loaded and not any later edits.
            _dataSourceAnalogFaxArchiveFileNamePrefixBinding = new AnalogFaxArchiveFileNamePrefixBinding();
            _dataSourceAnalogFaxArchiveFileNamePrefixBinding.FTPArchiveFileNamePrefix = _loadedFaxArchiveDataSource == null ? null : _loadedFaxArchiveDataSource.FtpFileNamePrefix;
            _dataSourceAnalogFaxArchiveFileNamePrefixBinding.FolderArchiveFileNamePrefix = _loadedFaxFolderDataSource == null ? null : _loadedFaxFolderDataSource.FileNamePrefix;
            // The clone becomes the comparison snapshot, kept apart from the holder so that later
            // assignments to the holder cannot change it.
            _loadedAnalogFaxArchiveFileNamePrefixBindingDataSource = (AnalogFaxArchiveFileNamePrefixBinding)_dataSourceAnalogFaxArchiveFileNamePrefixBinding.Clone();
            // The editable prefixes start from the loaded values. For example, a loaded FTP prefix
            // "fax" shows as "fax" until the user changes it.
            FTPArchiveFileNamePrefix = _dataSourceAnalogFaxArchiveFileNamePrefixBinding.FTPArchiveFileNamePrefix;
            FolderArchiveFileNamePrefix = _dataSourceAnalogFaxArchiveFileNamePrefixBinding.FolderArchiveFileNamePrefix;
            // Every key is rewritten on each load, including with null snapshots, so no comparison
            // keeps a snapshot from an earlier source.
            ComparisonInstanceDictionary[ANALOGFAX_OPERATION_SETTINGS_KEY] = _loadedOperationDataSource;
            ComparisonInstanceDictionary[ANALOGFAX_SETUP_SETTINGS_KEY] = _loadedFaxSetupDataSource;
            ComparisonInstanceDictionary[ANALOGFAX_ARCHIVE_KEY] = _loadedFaxArchiveDataSource;
            ComparisonInstanceDictionary[ANALOGFAX_ARCHIVE_LOCAL_KEY] = _loadedAnalogFaxArchiveFileNamePrefixBindingDataSource;
            ComparisonInstanceDictionary[ANALOGFAX_ARCHIVE_FOLDER_KEY] = _loadedFaxFolderDataSource;
            ComparisonInstanceDictionary[ANALOGFAX_FORWARD_KEY] = _loadedFaxForwardDataSource;
            // Raised last, after all snapshots and prefixes are in place, so listeners reading
            // DataSource see a complete state.
            OnPropertyChanged("DataSource");
        }

        /// <summary>
        /// Puts the archive file name prefixes entered into the archive and folder settings of the data source.
        /// </summary>
        public void UpdateDataSource()
        {
            // Each prefix is written only when its settings group exists; with no data source,
            // nothing changes. A null prefix overwrites the stored one with null.
            if (_dataSource != null && _dataSource.ArchiveSettings != null)
            {
                _dataSource.ArchiveSettings.FtpFileNamePrefix = FTPArchiveFileNamePrefix;
            }
            if (_dataSource != null && _dataSource.FolderSettings != null)
            {
                _dataSource.FolderSettings.FileNamePrefix = FolderArchiveFileNamePrefix;
            }
        }

        #endregion
    }
}
