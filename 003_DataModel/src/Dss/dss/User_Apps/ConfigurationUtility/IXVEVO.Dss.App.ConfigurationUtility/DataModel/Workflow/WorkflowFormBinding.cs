using System.Collections.Generic;

using System.Collections.ObjectModel;
using System.Windows;

using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.Security;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.WorkflowTree;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Workflow
{
    public partial class WorkflowFormBinding : JediBindingBase
    {
        private const string WORKFLOW_FORM_SETTINGS_KEY = "WorkflowFormSettings";

        private const string PRINTER_KEY = "abcd";
        private FrameworkElement mViewElement ;

        /// <summary>
        /// Mappings of UI textbox names to TextKeyPair Objectes 
        /// </summary>
        Dictionary<string, string> mDataBindingTextBoxDictionary = null;

        private IFormTicket _dataSource;
        private IFormTicket _loadedDataSource;
        private CredentialsBinding _credentialsBinding;
        private List<CredentialTypes> _supportedCredentialTypes;
        private string _DssAddress;

        // this property is used to store the loaded value for the property Use Custom Printing
        // as it is a TextBox property and mapped to a field in filter ticket of type string
        private WorkflowFormBinding _loadedUseCustomPrinting;

        private DataModelConflictHelper _conflictHelper;

        private IConflictMonitor _formBindingConflictMonitor;

        /// <summary>
        /// Dss Security Service Configuration
        /// </summary>
        private IXVEVO.Dss.App.Types.DssSecurityServiceData mAuthenticationConfiguration;

        /// <summary>
        /// Creates the binding of a workflow form; its public credential is written to the form's folder or FTP
        /// destination, which accept simple, domain and Novell credentials.
        /// </summary>
        public WorkflowFormBinding()
        {
            // Simple, domain and Novell are the only credential types offered for the form's
            // public credential.
            _supportedCredentialTypes = new List<CredentialTypes> { CredentialTypes.Simple, CredentialTypes.Domain, CredentialTypes.Novell };
            _credentialsBinding = new CredentialsBinding(_supportedCredentialTypes);
        }

        /// <summary>
        /// Shows the form ticket <paramref name="newSource"/>: a clone is kept under WorkflowFormSettings as the loaded
        /// values, its public credential goes to the credentials binding and its printer to the printer combo box.
        /// </summary>
        protected override void UpdateCurrentValues(IDataContract newSource)
        {
            _dataSource = newSource as IFormTicket;
            // The loaded values are kept as a separate clone, so editing the ticket does not
            // change what the comparison holds.
            _loadedDataSource = _dataSource == null ? null : (IFormTicket)_dataSource.Clone();
            // A null source stores null here, replacing the previous form's loaded values.
            ComparisonInstanceDictionary[WORKFLOW_FORM_SETTINGS_KEY] = _loadedDataSource;
            _credentialsBinding.DataSource = _dataSource == null ? null : _dataSource.PublicCredential;
            _printer = _dataSource == null ? null : _dataSource.Printer;
            // CustomPrinting is read by reflection, so the ticket type must have a public
            // CustomPrinting property. Only the exact string "true" turns custom printing on;
            // "True" does not.
            _useCustomPrinting = _dataSource != null && (_dataSource.GetType().GetProperty("CustomPrinting").GetValue(
                _dataSource, null) as string) == "true";
            // An empty property name refreshes every binding on the form.
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// Accessor for the filter ticket
        /// </summary>
        public IFormTicket DataSource
        {
            get { return _dataSource; }
            set { DataSourceContract = value; }
        }

        public string DssAddress
        {
            get { return _DssAddress; }
            set { _DssAddress = value; }
        }

        public CredentialsBinding CredentialsBinding
        {
            get { return _credentialsBinding; }
        }

        public List<CredentialTypes> SupportedCredentialTypes
        {
            get { return _supportedCredentialTypes; }
        }

        public IConflictMonitor FormBindingConflictMonitor
        {
            get { return _formBindingConflictMonitor; }
        }

        internal Types.DssSecurityServiceData AuthenticationConfiguration
        {
            get
            {
                return mAuthenticationConfiguration;
            }
        }

        private ObservableCollection<ComboBoxData<string>> _printerList;
        public ObservableCollection<ComboBoxData<string>> PrinterList
        {
            get { return _printerList; }
            set { _printerList = value; }
        }

        /// <summary>
        /// UseCustomPrinting handle the radio button for Custom printing.
        /// </summary>
        public bool UseCustomPrinting
        {
            get
            {
                return this._useCustomPrinting;
            }
            set
            {
                this._useCustomPrinting = value;
            }
        }

        /// <summary>
        /// UseDefaultPrinting handle the radio button for Device default printing.
        /// </summary>
        public bool UseDefaultPrinting
        {
            get
            {
                // Both radio buttons share _useCustomPrinting, so setting one sets the other to
                // the opposite value.
                return !_useCustomPrinting;
            }
            set
            {
                this._useCustomPrinting = !value;
            }
        }

        private bool _PrintingPreferencesButtonIsEnabled;
        public bool PrintingPreferencesButtonIsEnabled
        {
            get { return _PrintingPreferencesButtonIsEnabled; }
            set
            {
                _PrintingPreferencesButtonIsEnabled = value;
            }
        }

        private string _printer;
        /// <summary>
        /// Printer is an editable combo box.  The current text of the combo box is stored here.
        /// </summary>
        public string Printer
        {
            get
            {
                return this._printer;
            }
            set
            {
                this._printer = value;
            }
        }
        public bool EnablePrinterPreferenceRadioButtons
        {
            // Uses the same field as PrintingPreferencesButtonIsEnabled, so the two names are one
            // flag.
            get { return this._PrintingPreferencesButtonIsEnabled; }
            set { this._PrintingPreferencesButtonIsEnabled = value; }
        }

        private bool _useCustomPrinting;

        public override bool Dirty
        {
            get
            {
                // With nothing loaded there is nothing to compare, so the form is not dirty.
                if (_loadedDataSource == null)
                {
                    return false;
                }

                object loadValue = _loadedDataSource.GetType().GetProperty("CustomPrinting").GetValue(
                    _loadedDataSource, null);

                // Only custom printing is compared, as the loaded string against "true" or
                // "false". Loaded "true" with custom printing on is clean, while a loaded null
                // counts as dirty either way.
                return loadValue as string != UseCustomPrinting.ToString().ToLowerInvariant();
            }
        }
    }
}
