using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.Pja.Jobs.DigitalSend;
using IXVEVO.Dss.App.Services.Framework.Entities;
using IXVEVO.Mfp.Pja.Types;
using IXVEVO.Dss.App.Services.Framework;
using IXVEVO.Mfp.BusinessLogic.Devices.DataTypes;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Jedi data model binding class to encapsulate Common Job Settings
    /// </summary>
    public class CommonJobSettingsBinding : JediBindingBase
    {
        const string DIGITAL_SEND_INTENT_KEY = "DigitalSendIntent";

        private IDigitalSendJobIntent _dataSource;
        public IDigitalSendJobIntent DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; }
        }
        private IDigitalSendJobIntent _loadedDataSource;

        static string[] LockConstraintNames;
        static string[] ValidEntryConstraintNames;

        private NotificationSettingsBinding _notificationSettingsBinding;
        public NotificationSettingsBinding NotificationSettings
        {
            get { return _notificationSettingsBinding; }
        }

        private ScanSettingsBinding _scanSettingsBinding;
        public ScanSettingsBinding ScanSettings
        {
            get { return _scanSettingsBinding; }
        }

        private AttachmentSettingsBinding _attachmentSettingsBinding;
        public AttachmentSettingsBinding AttachmentSettings
        {
            get { return _attachmentSettingsBinding; }
        }

        private MetadataSettingsBinding _metadataSettingsBinding;
        public MetadataSettingsBinding MetadataSettingsBinding
        {
            get { return _metadataSettingsBinding; }
        }

        /// <summary>
        /// This flag is used to prevent callbacks within the JediBindBuiltJobToControls when an update of 
        /// the bound object is done programatically
        /// </summary>
        private bool _jobBuildChanging = false;

        /// <summary>
		/// This data structure is used as a sync point when a paired (multiple option) scan device,
		/// sharing a copy of an instance of this class, gets updates in multiple threads.
		/// </summary>
        private object _synch;
        
        /// <summary>
        /// Virtual dirty property
        /// </summary>
        public override bool Dirty
        {
            get
            {
                return base.Dirty ||
                        this._notificationSettingsBinding.Dirty ||
                        this._scanSettingsBinding.Dirty ||
                        this._attachmentSettingsBinding.Dirty ||
                        this._metadataSettingsBinding.Dirty;
            }
        }

        /// <summary>
        /// Virtual HasErrorConflict Property
        /// </summary>
        public override bool HasErrorConflict
        {
            get
            {
                return base.HasErrorConflict || HasErrorConflicts(
                    _notificationSettingsBinding,
                    _scanSettingsBinding,
                    _attachmentSettingsBinding,
                    _metadataSettingsBinding
                );
            }
        }
    }
}
