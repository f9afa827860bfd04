using System;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Mfp.Pja.Jobs.DigitalSend;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Jedi data model binding class to encapsulate Common Job Settings
    /// </summary>
    public class CommonJobSettingsBinding : JediBindingBase
    {
        const string DIGITAL_SEND_INTENT_KEY = "DigitalSendIntent";

        /// <summary>
        /// Only assigned in UpdateCurrentValues. The setter goes through DataSourceContract in the
        /// base.
        /// </summary>
        private IDigitalSendJobIntent _dataSource;
        public IDigitalSendJobIntent DataSource
        {
            get { return _dataSource; }
            set { DataSourceContract = value; }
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
        /// Creates the binding with one binding for each part of the job intent it shows.
        /// </summary>
        public CommonJobSettingsBinding()
        {
            _synch = new object();
            // The four sub-bindings live as long as this binding. UpdateCurrentValues only swaps
            // their data sources, so references handed out by the properties above stay valid.
            _notificationSettingsBinding = new NotificationSettingsBinding();
            _scanSettingsBinding = new ScanSettingsBinding();
            _attachmentSettingsBinding = new AttachmentSettingsBinding();
            _metadataSettingsBinding = new MetadataSettingsBinding();
        }

        /// <summary>
        /// Shows the digital-send job intent <paramref name="newSource"/>: keeps a copy of it as the loaded values and
        /// hands its notification, scan, attachment and metadata settings to their bindings. The update is made under
        /// the sync point.
        /// </summary>
        protected override void UpdateCurrentValues(IDataContract newSource)
        {
            // The intent, its loaded copy and the four sub-binding sources change together under
            // _synch. Another thread updating the same instance can't leave them mixed between two
            // intents.
            lock (_synch)
            {
                _dataSource = newSource as IDigitalSendJobIntent;
                // Cloned so edits through _dataSource leave the loaded values unchanged.
                _loadedDataSource = _dataSource == null ? null : (IDigitalSendJobIntent)_dataSource.Clone();
                ComparisonInstanceDictionary[DIGITAL_SEND_INTENT_KEY] = _loadedDataSource;
                // A null intent clears every sub-binding's data source as well.
                _notificationSettingsBinding.DataSource = _dataSource == null ? null : _dataSource.NotificationSettings;
                _scanSettingsBinding.DataSource = _dataSource == null ? null : _dataSource.ScanSettings;
                _attachmentSettingsBinding.DataSource = _dataSource == null ? null : _dataSource.AttachmentSettings;
                _metadataSettingsBinding.DataSource = _dataSource == null ? null : _dataSource.MetadataSettings;
            }
            // Raised after the lock is released, so property-changed handlers never run while
            // _synch is held.
            OnPropertyChanged(String.Empty);
        }

        /// <summary>
        /// Virtual dirty property
        /// </summary>
        public override bool Dirty
        {
            get
            {
                // The job is dirty when this binding or any of its four sub-bindings is.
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
                // Same rule for error conflicts: a conflict in any sub-binding counts for the job.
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
