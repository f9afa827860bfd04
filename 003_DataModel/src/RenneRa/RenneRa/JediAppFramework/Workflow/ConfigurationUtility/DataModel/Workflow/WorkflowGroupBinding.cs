using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.ConfigurationUtility.Properties;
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
        }

        private IConflictMonitor workflowGroupConflictMonitor;
        public IConflictMonitor WorkflowGroupConflictMonitor
        {
            get { return workflowGroupConflictMonitor; }
        }
    }
}
