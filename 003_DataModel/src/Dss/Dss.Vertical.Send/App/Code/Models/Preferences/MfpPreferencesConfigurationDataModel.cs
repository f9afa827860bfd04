using System;
using System.Xml;

using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Mfp.App.Web.Services.Framework.Resource;
using IXVEVO.Mfp.Pja.Types;

using IXVEVO.Common.System.Diagnostics;
using System.ServiceModel;


namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Preferences
{
    public class MfpPreferencesConfigurationDataModel:IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.DataModel, IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.IDataModel
    {
        private Types.BoundDevice mDevice;
        private System.ServiceModel.EndpointAddress mServiceEndpiontAddress;
        private System.Xml.XmlElement _dataConstraintsXml;

        protected DefaultJob _loadedDefaultJobData;
        private ScanSettings _currentScanSettings;
        private PreferencesSettingsBinding _preferencesSettingsBinding;
        protected DefaultJob _defaultJobData;
        protected HPTrace _trace;
        private int _preferencesDelay;

        /// <summary>
        /// Creates the Preferences tab model of <paramref name="device"/>, whose web services are reached at
        /// <paramref name="serviceEndpointAddress"/>.
        /// </summary>
        public MfpPreferencesConfigurationDataModel(Types.BoundDevice device, EndpointAddress serviceEndpointAddress)
        {
            _trace = new HPTrace(HPTrace.ConfigurationUtility, "MfpPreferencesConfigurationDataModel");
            mDevice = device;
            mServiceEndpiontAddress = serviceEndpointAddress;
            _preferencesSettingsBinding = new PreferencesSettingsBinding();
            _preferencesSettingsBinding.Parent = this;
        }

        public PreferencesSettingsBinding PreferencesSettings { get { return _preferencesSettingsBinding; } }

        public ScanSettings CurrentScanSettings { get { return _currentScanSettings; } }

        /// <summary>
        /// Raises the change on every set.
        /// </summary>
        public int PreferencesDelay { get { return _preferencesDelay; } set { _preferencesDelay = value; OnPropertyChanged("PreferencesDelay"); } }

        /// <summary>
        /// Dirty when a duplex check box, the sign-out choice or the sign-out delay differs from the device's default job.
        /// </summary>
        public override Boolean Dirty
        {
            get
            {
                // Counts as clean until a default job has been loaded.
                if (_loadedDefaultJobData == null)
                {
                    return false;
                }
                // Only the three duplex modes, the sign-out mode and the delay are compared. No
                // other scan setting ever makes the model dirty.
                ScanSettings shown = ShownScanSettings();
                ScanSettings loaded = _loadedDefaultJobData.ScanSettings;
                return shown.FaxScanPlexMode != loaded.FaxScanPlexMode || shown.EmailScanPlexMode != loaded.EmailScanPlexMode
                    || shown.FolderScanPlexMode != loaded.FolderScanPlexMode || shown.ResetAfterJobStart != loaded.ResetAfterJobStart
                    || _preferencesDelay != _loadedDefaultJobData.ResetDelay;
            }
        }

        /// <summary>
        /// Fetches the device's default job (the scan service defaults) and shows its scan settings.
        /// </summary>
        public void GetData()
        {
            DefaultJob job = null;
            RunGetData(() =>
            {
                job = FromXml<DefaultJob>(WebServiceHelper.GetResource(mServiceEndpiontAddress, ResourceUriConstants.ScanServiceDefaults));
                // A default job without scan settings gets empty ones. ShowDefaultJob and
                // ShownScanSettings then always have a ScanSettings to work on.
                if (job.ScanSettings == null)
                {
                    job.ScanSettings = new ScanSettings();
                }
            }, () =>
            {
                _trace.WriteTrace(TraceLevel.Info, "Default job of " + mDevice.NetworkID + " loaded");
                ShowDefaultJob(job);
            });
        }

        /// <summary>
        /// Sends the default job with the shown scan settings and sign-out delay to the device.
        /// </summary>
        public void SetData()
        {
            RunSetData(() =>
            {
                // The shown values go into the working copy, never into the loaded job.
                _defaultJobData.ScanSettings = ShownScanSettings();
                _defaultJobData.ResetDelay = _preferencesDelay;
                WebServiceHelper.PutResource(mServiceEndpiontAddress, ResourceUriConstants.ScanServiceDefaults, ToXml(_defaultJobData));
                // The job just sent becomes the loaded one, so Dirty stays false until the next
                // edit.
                ShowDefaultJob(_defaultJobData);
            });
        }

        /// <summary>
        /// Keeps <paramref name="job"/> as the loaded default job and shows a copy of it.
        /// </summary>
        private void ShowDefaultJob(DefaultJob job)
        {
            // The loaded job is kept as given. The working copy is a clone of it.
            _loadedDefaultJobData = job;
            _defaultJobData = (DefaultJob)job.Clone();
            _currentScanSettings = _defaultJobData.ScanSettings;
            PreferencesDelay = _defaultJobData.ResetDelay;
            _preferencesSettingsBinding.DataSource = _currentScanSettings;
            OnPropertyChanged("CurrentScanSettings");
        }

        /// <summary>
        /// The current scan settings with the values the Preferences tab shows.
        /// </summary>
        private ScanSettings ShownScanSettings()
        {
            // Works on a clone, so building the comparison never changes the current settings.
            ScanSettings shown = (ScanSettings)_currentScanSettings.Clone();
            shown.FaxScanPlexMode = _preferencesSettingsBinding.FaxDuplex ? Plex.Duplex : Plex.Simplex;
            shown.EmailScanPlexMode = _preferencesSettingsBinding.EmailDuplex ? Plex.Duplex : Plex.Simplex;
            shown.FolderScanPlexMode = _preferencesSettingsBinding.FolderDuplex ? Plex.Duplex : Plex.Simplex;
            // Delayed only when the delay radio button is checked; otherwise Immediate.
            shown.ResetAfterJobStart = _preferencesSettingsBinding.DelayResetRadioButtonChecked ? ResetAfterJobStartMode.Delayed : ResetAfterJobStartMode.Immediate;
            return shown;
        }
    }
}
