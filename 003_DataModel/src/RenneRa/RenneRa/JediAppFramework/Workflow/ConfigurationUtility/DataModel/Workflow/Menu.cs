using System.Collections.ObjectModel;
using System.Windows.Controls;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Workflow
{
    public partial class Menu : WorkflowItem
    {
        #region Private Members
        private ObservableCollection<WorkflowItem> mMenusAndForms;
        private WorkflowTree.Menu mMenu { get; set; }
        #endregion Private Members

        #region Constructor
        /// <summary>
        /// Creates the item of the workflow menu <paramref name="menu"/>, named <paramref name="name"/>, with no menus or forms yet.
        /// </summary>
        public Menu(WorkflowTree.Menu menu, string name)
        {
            mWorkflowNode = menu;
            mMenu = menu;
            mMenusAndForms = new ObservableCollection<WorkflowItem>();
            Name = name;
            Type = WorkflowType.MENU;
        }
        #endregion Constructor

        #region Properties
        public ObservableCollection<WorkflowItem> MenusAndForms
        {
            get { return mMenusAndForms; }
        }
        #endregion Properties

        /// <summary>
        /// Menus and forms under a menu are inserted in name order, ignoring case (see AddChild).
        /// </summary>
        public override bool IsSorted { get { return true; } }

        #region Public Interface
        /// <summary>
        /// Pastes a copy of this menu (with the menus, forms and prompts under it) under the selected group or menu;
        /// a menu cannot go under a form or a prompt. Copied prompts join the current prompt list as for a form.
        /// </summary>
        public override bool PasteTo(TreeView workflowTree, WorkflowItem selectedItem,
                                     PromptList currentPromptList, out string conflictMessageIfAny)
        {
            // MenusAndFormsOf gives null for a form or a prompt, and PasteInto then pastes
            // nothing.
            return PasteInto(MenusAndFormsOf(selectedItem), workflowTree, selectedItem, currentPromptList, out conflictMessageIfAny);
        }

        /// <summary>
        /// Copies this menu, its menu node and the menus and forms under it.
        /// </summary>
        public override WorkflowItem DeepCopy()
        {
            Menu copy = (Menu)Clone();
            // Points at the node copy Clone made. The copied children attach to it through
            // AddChild.
            copy.mMenu = (WorkflowTree.Menu)copy.mWorkflowNode;
            copy.mMenusAndForms = new ObservableCollection<WorkflowItem>();
            foreach (WorkflowItem menuOrForm in mMenusAndForms)
            {
                copy.AddChild(copy.mMenusAndForms, menuOrForm.DeepCopy());
            }
            return copy;
        }
        #endregion Public Interface
    }
}
