/*
 * Binds the duplex check boxes and the sign-out radio buttons of the Preferences tab to a scan
 * settings object. When a new source arrives, UpdateCurrentValues turns each plex mode into a
 * duplex flag and the reset mode into a pair of radio flags. It records the same values as the
 * loaded ones and stores a clone in the comparison dictionary.
 */
using System;

using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Mfp.Pja.Types;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Preferences
{
    public class PreferencesSettingsBinding : JediBindingBase
    {
        private const String SCAN_SETTINGS_KEY = "ScanSettings";

        private IScanSettings _dataSource;
        private IScanSettings _loadedDataSource;

        private Boolean mImmediateResetRadioButtonChecked;
        private Boolean mDelayResetRadioButtonChecked;

        private Boolean mLoadedImmediateResetValue;
        private Boolean mLoadedDelayResetValue;

        private Boolean mFaxDuplex;
        private Boolean mEmailDuplex;
        private Boolean mFolderDuplex;

        private Boolean mLoadedFaxDuplex;
        private Boolean mLoadedEmailDuplex;
        private Boolean mLoadedFolderDuplex;

        public IScanSettings DataSource { get { return _dataSource; } set { DataSourceContract = value; } }
        public Boolean FaxDuplex { get; set; }
        public Boolean EmailDuplex { get; set; }
        public Boolean FolderDuplex { get; set; }
        public Boolean ImmediateResetRadioButtonChecked { get; set; }
        public Boolean DelayResetRadioButtonChecked { get; set; }

        /// <summary>
        /// Reads the shown source directly, and is 0 when there is none.
        /// </summary>
        public Int32 BackgroundRemoval { get { return _dataSource == null ? 0 : _dataSource.BackgroundRemoval; } }

        /// <summary>
        /// Shows the scan settings <paramref name="newSource"/>: the duplex check boxes and sign-out radio buttons get
        /// its values, a copy is kept as the loaded values the dirty checks compare against.
        /// </summary>
        protected override void UpdateCurrentValues(IDataContract newSource)
        {
            _dataSource = newSource as IScanSettings;
            _loadedDataSource = _dataSource == null ? null : (IScanSettings)_dataSource.Clone();
            // Set even for a null source, so the comparison entry never refers to an earlier
            // source.
            ComparisonInstanceDictionary[SCAN_SETTINGS_KEY] = _loadedDataSource;
            if (_dataSource == null)
            {
                return;
            }
            // Each chained assignment sets the shown flag and its loaded copy to the same value;
            // Duplex gives true, and any other mode gives false.
            FaxDuplex = mLoadedFaxDuplex = _dataSource.FaxScanPlexMode == Plex.Duplex;
            EmailDuplex = mLoadedEmailDuplex = _dataSource.EmailScanPlexMode == Plex.Duplex;
            FolderDuplex = mLoadedFolderDuplex = _dataSource.FolderScanPlexMode == Plex.Duplex;
            ImmediateResetRadioButtonChecked = mLoadedImmediateResetValue = _dataSource.ResetAfterJobStart == ResetAfterJobStartMode.Immediate;
            // Always the opposite of the immediate flag, so exactly one radio button is checked;
            // any mode other than Immediate counts as delayed.
            DelayResetRadioButtonChecked = mLoadedDelayResetValue = !mLoadedImmediateResetValue;
            OnPropertyChanged(String.Empty);
        }

    }
}
