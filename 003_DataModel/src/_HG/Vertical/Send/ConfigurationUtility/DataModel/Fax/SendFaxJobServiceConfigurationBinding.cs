/*
 * Binds a send-fax job service configuration to the view while keeping its edited parts apart from
 * the bound object. The fax method, held as a merged fax send method, and the fax service state
 * live in fields, whose loaded values are taken from each new source. Dirty compares those fields
 * and the billing code settings with the loaded ones, and UpdateDataSource writes the two fields
 * back into the configuration before it is sent.
 */
using System.Windows;
using System.Windows.Controls;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.Pja.Jobs.SendFax;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    public class SendFaxJobServiceConfigurationBinding : JediBindingBase
    {
        #region Backing Fields

        private const string FAX_BILLINGCODE_KEY = "FaxBillingCode";
        private const string FAX_JOBSERVICE_KEY = "SendFaxJobServiceConfiguration";
        private const string THIS_KEY = "ThisObject";

        private SendFaxJobServiceConfiguration _dataSource;
        private SendFaxJobServiceConfiguration _loadeddataSource;

        private IBillingCodeSettings _loadedFaxBillingDataSource;       

        private CheckBox _billingCodeEditableCheckBox;

        private ComboBox _MfpFaxMethodComboBox;
        private ComboBox mFaxHeaderComboBox;
        private BoundDevice mDevice;

        private FaxMethod mFaxMethodConfiguredOnService;

        private bool _isFaxCardAvailable;   

        private MergedFaxSendMethod _loadedMergedFaxSendMethod;

        // Supported Service Fax Enable Disable
        private EnableDisable _faxServiceEnabled;
        private EnableDisable _loadedFaxServiceEnabled;

        private DependencyObject _viewElement;

        private static string[] ValidEntryConstraintNames = 
            new string[] { Constraints.SUPPORTED_FAX_SEND_METHOD_COMBINATION,
                           Constraints.SUPPORTED_EVENT_LOG_SEVERITIES,
                           Constraints.SUPPORTED_FAX_HEADER_LOCATION };

        private MergedFaxSendMethod _mergedFaxMethod;

        #endregion Backing Fields

        #region Controls

        public SendFaxJobServiceConfiguration DataSource
        {
            get { return _dataSource; }
            set
            {
                // Assigning the same instance again changes nothing. A new instance is cloned
                // first, so the loaded copy holds the values as received.
                if (_dataSource != value)
                {
                    _dataSource = value;
                    _loadeddataSource = _dataSource != null ? (SendFaxJobServiceConfiguration)_dataSource.Clone() : null;

                    if (_dataSource != null)
                    {
                        this.LoadBinding(FAX_JOBSERVICE_KEY, _dataSource);
                        // Binding this object under its own key lets the view reach properties of
                        // the binding itself alongside those of the data source.
                        this.LoadBinding(THIS_KEY, this);        //Bind string for Fax Header.
                        Tracer.TraceXmlData(_dataSource);
                    }
                    else
                    {
                        this.Clear();
                    }
                }
            }
        }

        public bool IsFaxCardAvailable
        {
            get
            {
                return _isFaxCardAvailable;
            }
            set
            {
                _isFaxCardAvailable = value;
            }
        }

        public ComboBox MfpFaxMethodComboBox
        {
            get { return _MfpFaxMethodComboBox; }
        }

        public CheckBox BillingCodeEditableCheckBox
        {
            get { return _billingCodeEditableCheckBox; }
        }

        public MergedFaxSendMethod LoadedMergedFaxSendMethod { get { return _loadedMergedFaxSendMethod; } }

        public EnableDisable FaxServiceEnabled
        {
            get { return _faxServiceEnabled; }
            set
            {
                if (_faxServiceEnabled != value)
                {
                    _faxServiceEnabled = value;
                    OnPropertyChanged("FaxServiceEnabled");
                }
            }
        }

        public EnableDisable LoadedFaxServiceEnabled { get { return _loadedFaxServiceEnabled; } }

        public MergedFaxSendMethod MergedFaxMethod
        {
            get
            {
                return _mergedFaxMethod;
            }
            set
            {
                // Set without a change notification; FaxSendSelectedValue is a separate value and
                // is not updated here.
                _mergedFaxMethod = value;
            }
        }

        public MergedFaxSendMethod FaxSendSelectedValue { get; set; }

        /// <summary>
        /// True when the fax method, the fax service state or a billing code setting differs from the loaded one.
        /// </summary>
        public override bool Dirty
        {
            get
            {
                // With no source or no loaded copy there is nothing to compare, so the binding
                // counts as clean.
                if (_dataSource == null || _loadeddataSource == null)
                {
                    return false;
                }
                IBillingCodeSettings billing = _dataSource.BillingCodeSettings;
                // Any difference counts: the merged method, the service state compared through
                // Equals, billing settings present on only one side, or any of the four billing
                // fields. For example, loaded billing with minimum length 4 edited to 6 makes the
                // binding dirty even with the method unchanged.
                return _mergedFaxMethod != _loadedMergedFaxSendMethod
                    || !Equals(_faxServiceEnabled, _loadedFaxServiceEnabled)
                    || (billing == null) != (_loadedFaxBillingDataSource == null)
                    || (billing != null && (billing.BillingCodeEnabled != _loadedFaxBillingDataSource.BillingCodeEnabled
                        || billing.BillingCodeEditable != _loadedFaxBillingDataSource.BillingCodeEditable
                        || billing.DefaultBillingCode != _loadedFaxBillingDataSource.DefaultBillingCode
                        || billing.MinimumLength != _loadedFaxBillingDataSource.MinimumLength));
            }
        }

        #endregion Controls

        /// <summary>
        /// Puts the fax send method chosen and the fax service state into the data source, to send to the device.
        /// </summary>
        public void UpdateDataSource()
        {
            // The conversion goes by enum name, so the merged method's name must also be a
            // FaxMethod name or Enum.Parse throws an ArgumentException. DataSource must be set
            // before this is called.
            _dataSource.FaxMethod = (FaxMethod)System.Enum.Parse(typeof(FaxMethod), _mergedFaxMethod.ToString());
            _dataSource.FaxServiceEnabled = _faxServiceEnabled;
        }

        /// <summary>
        /// Shows the send-fax job service configuration <paramref name="newSource"/>: its fax method (as the merged fax
        /// send method), its fax service state and its billing code settings; those of its loaded copy (taken by
        /// DataSource) are the loaded values.
        /// </summary>
        protected override void UpdateCurrentValues(IDataContract newSource)
        {
            SendFaxJobServiceConfiguration configuration = newSource as SendFaxJobServiceConfiguration;
            // The loaded billing settings come from the clone taken by DataSource, not from
            // newSource, so later edits of the bound object don't move the comparison base. A
            // source of another type leaves them null.
            _loadedFaxBillingDataSource = configuration == null || _loadeddataSource == null ? null : _loadeddataSource.BillingCodeSettings;
            ComparisonInstanceDictionary[FAX_BILLINGCODE_KEY] = _loadedFaxBillingDataSource;
            // A source that is not a send-fax job service configuration leaves the method and
            // service fields as they were.
            if (configuration != null)
            {
                mFaxMethodConfiguredOnService = configuration.FaxMethod;
                // The loaded method is read from FaxMethod by name, the reverse of
                // UpdateDataSource, so a FaxMethod whose name has no MergedFaxSendMethod
                // counterpart makes Enum.Parse throw. The current and loaded fields both take the
                // value, so the binding is clean after each load.
                _loadedMergedFaxSendMethod = (MergedFaxSendMethod)System.Enum.Parse(typeof(MergedFaxSendMethod), configuration.FaxMethod.ToString());
                _mergedFaxMethod = _loadedMergedFaxSendMethod;
                FaxSendSelectedValue = _loadedMergedFaxSendMethod;
                _loadedFaxServiceEnabled = configuration.FaxServiceEnabled;
                _faxServiceEnabled = configuration.FaxServiceEnabled;
            }
            OnPropertyChanged("DataSource");
        }
    }
}
