using IXVEVO.Common.System.DataModel;
using System.Windows.Controls;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.Types.Fax;
using IXVEVO.Mfp.Pja.Jobs.SendFax;
using IXVEVO.Mfp.Pja.Types;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    /// <summary>
    /// Binds the send-fax job intent. Its fax and attachment settings are compared against the
    /// loaded copy under their own keys.
    /// </summary>
    public class SendFaxJobIntentBinding : JediBindingBase
    {
        #region Backing Fields

        private const string FAX_JOBINTENT_KEY = "SendFaxJobIntent";
        private const string FAX_JOBINTENT_SENDFAX_KEY = "IntentSendFaxSettings";
        private const string INTENT_ATTACHMENT_KEY = "AttachmentSettings";

        private BoundDevice _device;
        private ISendFaxJobIntent _dataSource;
        private ISendFaxJobIntent _loadedDataSource;
        private SendFaxSettings _loadedFaxDataSource;
        private IAttachmentSettings _loadedAttachmentDataSource;

        private ComboBox _faxResolutionComboBox;

        private SendFaxJobTicket _loadedJobConfiguration;
      
        #endregion Backing Fields

        #region Constructor

        /// <summary>
        /// Creates the binding of the send-fax job intent of <paramref name="device"/>, whose fax resolutions are offered
        /// in <paramref name="faxResolutionComboBox"/>.
        /// </summary>
        public SendFaxJobIntentBinding(BoundDevice device, ComboBox faxResolutionComboBox)
        {
            _device = device;
            // The caller supplies the combo box; its items decide whether resolutions still need
            // setting up.
            _faxResolutionComboBox = faxResolutionComboBox;
        }

        #endregion Constructor

        #region Controls

        public ComboBox FaxResolutionComboBox
        {
            get { return _faxResolutionComboBox; }

        }
         
        public SendFaxJobTicket LoadedJobConfiguration
        {
            get { return _loadedJobConfiguration; }
            set { _loadedJobConfiguration = value; }
        } 
        #endregion Controls

        #region Public Properties

        public ISendFaxJobIntent DataSource
        {
            get { return _dataSource; }
            set
            {
                // Assigning the same instance again does nothing.
                if (_dataSource != value)
                {
                    _dataSource = value;
                    // Taken before LoadBinding, so UpdateCurrentValues finds the loaded copy of
                    // this source if it runs during the load.
                    _loadedDataSource = _dataSource != null ? (ISendFaxJobIntent)_dataSource.Clone() : null;

                    if (_dataSource != null)
                    {
                        // Resolutions are set up only while the combo box has no items, so later
                        // sources reuse them. The boundaries are those of the Mfp intent type,
                        // whatever _device is.
                        this.LoadBinding(FAX_JOBINTENT_KEY, _dataSource);

                        // has the job intent data already been overidden with a view yet? 
                        if (_faxResolutionComboBox.Items.Count == 0)
                        {
                            // compute the sources from the overidden data, 
                            // dependant on what settings are available to this device.

                            Boundaries boundaries = SendFaxJobIntentHelper.GetFaxSettingBoundariesFor(SendFaxJobIntentType.Mfp);

                            // clean up the fax resolutions
                            SendFaxJobIntentConstraintsHelper.SetupConstraintsForFaxResolution(_faxResolutionComboBox, boundaries);
                        }
                    }
                    else
                    {
                        this.Clear();
                    }
                }
            }
        }
        #endregion // Public Properties        

        /// <summary>
        /// Shows the send-fax job intent <paramref name="newSource"/>; the fax and attachment settings of its loaded copy
        /// (taken by DataSource) are the loaded values the dirty checks compare against.
        /// </summary>
        protected override void UpdateCurrentValues(IDataContract newSource)
        {
            // A null source leaves no loaded fax or attachment settings. Otherwise they come from
            // the loaded copy taken in DataSource.
            ISendFaxJobIntent loaded = newSource == null ? null : _loadedDataSource;
            _loadedFaxDataSource = loaded == null ? null : loaded.SendFaxSettings;
            _loadedAttachmentDataSource = loaded == null ? null : loaded.AttachmentSettings;
            // Registered by key, so the dirty checks compare these nested settings with the loaded
            // ones.
            ComparisonInstanceDictionary[FAX_JOBINTENT_SENDFAX_KEY] = _loadedFaxDataSource;
            ComparisonInstanceDictionary[INTENT_ATTACHMENT_KEY] = _loadedAttachmentDataSource;
            // The view rereads the data source.
            OnPropertyChanged("DataSource");
        }
    }
}
