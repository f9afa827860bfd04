using System.Windows;
using System.Windows.Controls;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Email;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.ConfigurationManagement;
using IXVEVO.Mfp.Pja.Jobs.SendFax;
using IXVEVO.Mfp.App.Web.Services.Fax;
using IXVEVO.Mfp.App.Web.Services.Framework.CommandSets.Device.StatusQuery;
using IXVEVO.Common.System.ConstraintEngine;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Mfp.HardwareServices.Fax;
using IXVEVO.Dss.App.Types.Service;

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
                if (_dataSource != value)
                {
                    _dataSource = value;
                    _loadeddataSource = _dataSource != null ? (SendFaxJobServiceConfiguration)_dataSource.Clone() : null;

                    if (_dataSource != null)
                    {
                        this.LoadBinding(FAX_JOBSERVICE_KEY, _dataSource);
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
                    OnPropertyUpdated("FaxServiceEnabled");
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
                _mergedFaxMethod = value;
            }
        }

        public MergedFaxSendMethod FaxSendSelectedValue { get; set; }

        #endregion Controls
    }
}
