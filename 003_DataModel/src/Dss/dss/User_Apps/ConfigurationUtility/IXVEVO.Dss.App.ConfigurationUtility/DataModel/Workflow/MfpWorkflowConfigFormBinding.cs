/*
 * Holds the form values of a device's Workflow tab: whether workflows are enabled, the workflow
 * group names offered and the group name entered. MfpWorkflowConfigurationDataModel fills these
 * from the device's workflow data and copies them back before sending.
 */
using System.Collections.ObjectModel;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Workflow
{
    public class MfpWorkflowConfigFormBinding : Framework.DataModel
    {
        private const string MFP_WORKFLOW_SETTINGS_KEY = "MfpWorkflowSettings";

        private ObservableCollection<string> _workflowGroupNameList;
        
        private IMfpWorkflowConfigurationTicket _dataSource;
        private IMfpWorkflowConfigurationTicket _loadedDataSource;

        public bool WorkflowsEnableChecked { get; set; }

#pragma warning disable 0108, 0114
        public ObservableCollection<string> WorkflowGroupNameList
        {
            get { return _workflowGroupNameList;}
            set { _workflowGroupNameList = value;}
        }
#pragma warning restore 0108, 0114

        public string WorkflowGroupNameText { get; set; }
    }
}
