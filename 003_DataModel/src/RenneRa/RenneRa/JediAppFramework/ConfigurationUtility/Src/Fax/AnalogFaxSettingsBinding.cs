using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.ConfigurationUtility.LocalizedDisplayStrings;
using IXVEVO.Dss.App.ConfigurationUtility.Properties;
using IXVEVO.Dss.App.Framework.Navigation;
using IXVEVO.Dss.App.Helpers;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.Pja.Jobs;
using IXVEVO.Mfp.Pja.Jobs.SendFax;
using IXVEVO.Mfp.Pja.Types;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Workflow;
using WorkflowPromptDesign;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Common.System.Resources;
using IXVEVO.Common.System.Tokenization;
using IXVEVO.Dss.App.WorkflowTree;
using IXVEVO.Mfp.Vertical.AnalogFax;
using System.Windows.Markup;
using HardwareServices = IXVEVO.Mfp.HardwareServices;
using IXVEVO.Mfp.Types;


namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    /// <summary>
    /// AnalogFax Folder Archive Validation Rule Class
    /// </summary>
    partial class AnalogFaxRequiredFieldValidationRule : ValidationRule
    {
        SendFaxJobServiceConfigurationBinding mSendFaxConfigBinding;
        ValidationResult m_ErrorResult;

        public System.Windows.Data.BindingExpression BindingExpression { get; set; }
    }



    /// <summary>
    /// AnalogFax Archive File Name Prefix Binding to hold the values.
    /// </summary>
    public partial class AnalogFaxArchiveFileNamePrefixBinding : ICloneable
    {
        string _ftpFileNamePrefix;
        string _folderFileNamePrefix;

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

    }

    /// <summary>
    /// Analog Fax Data Binding
    /// </summary>
    public class AnalogFaxSettingsBinding : JediBindingBase
    {
        #region Members

        #region Private Members

        const string ANALOGFAX_OPERATION_SETTINGS_KEY = "FaxOperationSettings";
        const string ANALOGFAX_SETUP_SETTINGS_KEY = "FaxSetupSettings";
        const string ANALOGFAX_ARCHIVE_KEY = "FaxArchiveSettings";
        const string ANALOGFAX_ARCHIVE_LOCAL_KEY = "FaxArchiveLocalSettings";
        const string ANALOGFAX_ARCHIVE_FOLDER_KEY = "FaxFolderSettings";
        const string ANALOGFAX_FORWARD_KEY = "FaxForwardSettings";

        HardwareServices.Fax.AnalogFaxConfiguration _dataSource;
        HardwareServices.Fax.IFaxOperationSettings _loadedOperationDataSource;
        HardwareServices.Fax.IFaxSetup _loadedFaxSetupDataSource;
        HardwareServices.Fax.IFaxArchiveSettings _loadedFaxArchiveDataSource;
        HardwareServices.Fax.IFaxForwardSettings _loadedFaxForwardDataSource;
        HardwareServices.Fax.IFolderSettings _loadedFaxFolderDataSource;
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
            set { _dataSource = value; }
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
    }
}
