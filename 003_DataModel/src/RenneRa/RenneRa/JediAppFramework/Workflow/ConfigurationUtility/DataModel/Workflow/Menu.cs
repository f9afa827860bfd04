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
    public partial class Menu : WorkflowItem
    {
        #region Private Members
        private ObservableCollection<WorkflowItem> mMenusAndForms;
        private WorkflowTree.Menu mMenu { get; set; }
        #endregion Private Members

        #region Properties
        public ObservableCollection<WorkflowItem> MenusAndForms
        {
            get { return mMenusAndForms; }
        }
        #endregion Properties

        public override bool IsSorted { get { return true; } }
    }
}
