using System;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.Pja.Types;
using IXVEVO.Mfp.App.Framework.JobTicketCatalog;
using IXVEVO.Common.Types.DataDictionary;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Jedi data model object for binding Quick Set items to the Scan Quick Set screen.
    /// </summary>
    public class QuickSetSettingsBinding : JediBindingBase
    {
        const string SCAN_PROFILE_KEY = "ScanProfile";

        private IScanProfileCatalogItem _dataSource;
        public IScanProfileCatalogItem DataSource
        {
            get { return _dataSource; }
            // Goes through DataSourceContract in the base. _dataSource is only assigned in
            // UpdateCurrentValues.
            set { DataSourceContract = value; }
        }

        private IScanProfileCatalogItem _loadedDataSource;

        /// <summary>
        /// Shows the quick set (scan profile) <paramref name="newSource"/> and keeps a copy of it as the loaded values
        /// the dirty checks compare against.
        /// </summary>
        protected override void UpdateCurrentValues(IDataContract newSource)
        {
            _dataSource = newSource as IScanProfileCatalogItem;
            // Cloned so edits through _dataSource leave the loaded values stored under
            // SCAN_PROFILE_KEY unchanged.
            _loadedDataSource = _dataSource == null ? null : (IScanProfileCatalogItem)_dataSource.Clone();
            ComparisonInstanceDictionary[SCAN_PROFILE_KEY] = _loadedDataSource;
            OnPropertyChanged(String.Empty);
        }
    }
}
