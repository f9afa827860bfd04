using System.Resources;
using IXVEVO.Common.System.ConstraintEngine;
using IXVEVO.Dss.App.WorkflowTree;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;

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

        /// <summary>
        /// Takes the menu ticket as the new data source and keeps a copy of it as the loaded data.
        /// </summary>
        protected override void UpdateCurrentValues(IDataContract newSource)
        {
            // A source that is not an IMenuTicket leaves both the data source and the loaded copy
            // null.
            _dataSource = newSource as IMenuTicket;
            // The loaded data is held as a separate clone, not as a second reference to the data
            // source.
            _loadedDataSource = (_dataSource == null) ? null : (IMenuTicket)_dataSource.Clone();
            // Raised only after both fields are set.
            OnPropertyChanged("DataSource");
        }
    }
}
