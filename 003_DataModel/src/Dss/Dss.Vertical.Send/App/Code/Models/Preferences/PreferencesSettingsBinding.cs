using System;

using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Mfp.Pja.Types;
using System.Windows.Controls;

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

        public IScanSettings DataSource { get; set; }
        public Boolean FaxDuplex { get; set; }
        public Boolean EmailDuplex { get; set; }
        public Boolean FolderDuplex { get; set; }
        public Boolean ImmediateResetRadioButtonChecked { get; set; }
        public Boolean DelayResetRadioButtonChecked { get; set; }

        public Int32 BackgroundRemoval { get; }
    }
}
