using System.Collections;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows.Controls;
using IXVEVO.Dss.App.WorkflowTree;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Workflow
{
    public partial class Group : WorkflowItem
    {
        #region Private Members
        private ObservableCollection<WorkflowItem> mMenusOrForms;
        private WorkflowTree.Group mGroup { get; set; }
        #endregion Private Members

        #region Constructor
        /// <summary>
        /// Creates the item of the workflow group <paramref name="group"/>, named <paramref name="name"/>, with no menus or forms yet.
        /// </summary>
        public Group(WorkflowTree.Group group, string name)
        {
            mWorkflowNode = group;
            mGroup = group;
            mMenusOrForms = new ObservableCollection<WorkflowItem>();
            Name = name;
            Type = WorkflowType.GROUP;
        }
        #endregion Constructor

        #region Properties
        public ObservableCollection<WorkflowItem> MenusOrForms
        {
            get { return mMenusOrForms; }
        }

        public configType MfpType { get; set; }
        #endregion Properties

        /// <summary>
        /// Menus and forms under a group are inserted in name order, ignoring case (see AddChild).
        /// </summary>
        public override bool IsSorted { get { return true; } }

        #region Public Interface
        /// <summary>
        /// Pastes a copy of this group (with its menus, forms and prompts) at the top of the workflow tree (its item
        /// list or item source), whatever is selected. Groups are told apart by name: nothing is pasted when a group of
        /// this name is already there. Copied prompts join the current prompt list as for a form.
        /// </summary>
        public override bool PasteTo(TreeView workflowTree, WorkflowItem selectedItem,
                                     PromptList currentPromptList, out string conflictMessageIfAny)
        {
            conflictMessageIfAny = null;
            // A tree with an ItemsSource takes the paste in that source, which must be an IList;
            // otherwise nothing is pasted.
            IList groups = workflowTree.ItemsSource == null ? workflowTree.Items : workflowTree.ItemsSource as IList;
            if (groups == null)
            {
                return false;
            }
            // Names compare exactly, with case, although children are sorted ignoring case.
            if (groups.OfType<Group>().Any(group => group.Name == Name))
            {
                conflictMessageIfAny = string.Format(CultureInfo.CurrentCulture, "A workflow group named {0} already exists.", Name);
                return false;
            }
            WorkflowItem copy = DeepCopy();
            // Prompts are joined before the copy goes into the tree, so the shared prompts are
            // already in place when it shows.
            conflictMessageIfAny = JoinPrompts(copy, currentPromptList);
            groups.Add(copy);
            return true;
        }

        /// <summary>
        /// Copies this group, its group node and the menus and forms under it.
        /// </summary>
        public override WorkflowItem DeepCopy()
        {
            Group copy = (Group)Clone();
            // The copy's group node is the one Clone made, and AddChild attaches the copied
            // children's nodes to it.
            copy.mGroup = (WorkflowTree.Group)copy.mWorkflowNode;
            copy.mMenusOrForms = new ObservableCollection<WorkflowItem>();
            foreach (WorkflowItem menuOrForm in mMenusOrForms)
            {
                copy.AddChild(copy.mMenusOrForms, menuOrForm.DeepCopy());
            }
            return copy;
        }
        #endregion Public Interface
    }
}
