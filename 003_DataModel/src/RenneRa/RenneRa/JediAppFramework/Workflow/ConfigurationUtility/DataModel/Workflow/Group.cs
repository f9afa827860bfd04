using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.System.Resources;
using IXVEVO.Common.System.Text;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.ConfigurationUtility.Properties;
using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.WorkflowTree;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Workflow
{
    public partial class Group : WorkflowItem
    {
        #region Private Members
        private ObservableCollection<WorkflowItem> mMenusOrForms;
        private WorkflowTree.Group mGroup { get; set; }
        #endregion Private Members

        #region Properties
        public ObservableCollection<WorkflowItem> MenusOrForms
        {
            get { return mMenusOrForms; }
        }

        public configType MfpType { get; set; }
        #endregion Properties

        public override bool IsSorted { get { return true; } }
    }
}
