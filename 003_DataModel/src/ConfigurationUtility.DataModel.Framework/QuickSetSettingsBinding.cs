using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.Pja.Types;
using IXVEVO.Dss.App.Services.Framework;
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
            set { _dataSource = value; }
        }

        private IScanProfileCatalogItem _loadedDataSource;
    }
}
