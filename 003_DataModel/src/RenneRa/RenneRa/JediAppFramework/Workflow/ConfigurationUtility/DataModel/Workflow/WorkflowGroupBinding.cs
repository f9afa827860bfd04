using IXVEVO.Common.System.DataModel;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.WorkflowTree;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Workflow
{
    /// <summary>
    /// WorkflowGroup data binding class
    /// </summary>
    public class WorkflowGroupBinding : JediBindingBase
    {
        private const string WORKFLOW_GROUP_SETTINGS_KEY = "WorkflowGroupSettings";
        /// <summary>
        /// Private variable to store data object for the JEDI ViewModel
        /// </summary>
        private IGroupTicket _dataSource;
        private IGroupTicket _loadedDataSource;
        DataModelConflictHelper _conflictHelper;

        public IGroupTicket DataSource
        {
            get { return _dataSource; }
            // The setter goes through DataSourceContract. _dataSource changes only in
            // UpdateCurrentValues.
            set { DataSourceContract = value; }
        }

        private IConflictMonitor workflowGroupConflictMonitor;
        public IConflictMonitor WorkflowGroupConflictMonitor
        {
            get { return workflowGroupConflictMonitor; }
        }

        /// <summary>
        /// Shows the workflow group ticket <paramref name="newSource"/> and keeps a copy as the loaded values the
        /// dirty checks compare against.
        /// </summary>
        protected override void UpdateCurrentValues(IDataContract newSource)
        {
            _dataSource = newSource as IGroupTicket;
            // The clone keeps the loaded values for the comparison. A source of another type
            // leaves both fields null.
            _loadedDataSource = _dataSource == null ? null : (IGroupTicket)_dataSource.Clone();
            ComparisonInstanceDictionary[WORKFLOW_GROUP_SETTINGS_KEY] = _loadedDataSource;
            OnPropertyChanged("DataSource");
        }
    }
}
