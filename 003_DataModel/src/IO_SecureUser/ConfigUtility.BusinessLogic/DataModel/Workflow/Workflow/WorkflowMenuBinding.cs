using System.Resources;
using IXVEVO.Common.System.ConstraintEngine;
using IXVEVO.Dss.App.WorkflowTree;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.Types;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using PersistenceServiceProxy = IXVEVO.Common.System.ConfigurationService.Jedi.ConfigurationService.ConfigurationServiceClient;
using IXVEVO.Common.System.ConfigurationService.Jedi.ConfigurationMatrixService;
using IXVEVO.Common.System.ConfigurationService.Jedi.ItemTypeConfigurationService;
using IXVEVO.Mfp.Vertical.Common;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Workflow
{
    /// <summary>
    /// Workflow menu binding class.
    /// </summary>
    public class WorkflowMenuBinding : JediBindingBase
    {
        #region Private Data

        /// <summary>
        /// WMS flow menu settings database key name
        /// </summary>
        private const string WORKFLOW_MENU_SETTINGS_KEY = "WorkflowMenuSettings";

        /// <summary>
        /// Holds the Data Source for the Workflow list.
        /// </summary>
        private IMenuTicket _dataSource = null;

        /// <summary>
        ///Holds the data loaded from the Singleton File
        /// </summary>
        private IMenuTicket _loadedDataSource = null;


        #endregion
    }
}
