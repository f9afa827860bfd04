using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Controls;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Dss.App.WorkflowTree;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Workflow
{
    public abstract partial class WorkflowItem : ICloneable, INotifyPropertyChanged
    {
        protected static HPTrace _trace;
        protected WorkflowTree.Node mWorkflowNode;
        private WorkflowType mType;

        #region Public Type Declaration

        #region Enumerations
        public enum WorkflowType
        {
            GROUP,
            MENU,
            FORM,
            PROMPT
        }

        public enum WorkflowWindowType
        {
            ADD,
            PROPERTIES
        }
        #endregion Enumerations
        #endregion Public Type Declaration

        #region Protected Members
        protected static PromptList mExistingPrompts;
        protected WorkflowItem mParent;
        #endregion Protected Members

        #region Public Interface
        public abstract bool PasteTo(System.Windows.Controls.TreeView workflowTree, WorkflowItem selectedItem,
                                        PromptList currentPromptList, out string conflictMessageIfAny);

        public abstract WorkflowItem DeepCopy();
        #endregion Public Interface
        #region Properties

        internal WorkflowTree.Node WorkflowNode { get { return mWorkflowNode; } }
        public string Name { get; set; }

        public string NodePath
        {
            get
            {
                return (mWorkflowNode != null ? mWorkflowNode.GetNodePath : string.Empty);
            }
        }

        public WorkflowType Type { get; set; }

        public WorkflowItem Parent
        {
            get { return mParent; }
            set { mParent = value; }
        }
        /// <summary>
        /// Groups and menus override this to keep their children in name order.
        /// </summary>
        public virtual bool IsSorted { get { return false; } }
        protected Group RootNode
        {
            get
            {
                return this as Group;
            }
        }
        #endregion Properties

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for <paramref name="propertyName"/> (the calling property when not given).
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion INotifyPropertyChanged

        #region ICloneable

        /// <summary>
        /// Copies this item alone: its fields and its own copy of the workflow node, detached from the tree
        /// (DeepCopy also copies the items under it).
        /// </summary>
        public object Clone()
        {
            WorkflowItem copy = (WorkflowItem)MemberwiseClone();
            // The copy starts detached, with no parent and none of the source's listeners.
            copy.mParent = null;
            copy.PropertyChanged = null;
            // Only the node is cloned. Child lists and other reference fields still point at the
            // source's until DeepCopy replaces them.
            copy.mWorkflowNode = mWorkflowNode == null ? null : (Node)mWorkflowNode.Clone();
            return copy;
        }

        #endregion ICloneable

        #region Protected Methods

        /// <summary>
        /// Puts <paramref name="child"/> under this item in <paramref name="children"/> (in name order when this item
        /// is sorted) and its workflow node under this item's node.
        /// </summary>
        protected void AddChild<T>(Collection<T> children, T child) where T : WorkflowItem
        {
            child.mParent = this;
            // Walks back from the end while the previous name sorts after the child's, so the
            // child lands after equal names. For example, adding B to A, C gives A, B, C.
            int index = children.Count;
            while (IsSorted && index > 0 &&
                   string.Compare(children[index - 1].Name, child.Name, StringComparison.CurrentCultureIgnoreCase) > 0)
            {
                index--;
            }
            children.Insert(index, child);
            // The node is attached only when this item's node is a ParentNode and the child has a
            // node.
            ParentNode node = mWorkflowNode as ParentNode;
            if (node != null && child.mWorkflowNode != null)
            {
                child.mWorkflowNode.Parent = node;
                child.mWorkflowNode.ParentNodeId = node.NodeId;
                node.Children.Add(child.mWorkflowNode);
            }
        }

        /// <summary>
        /// The menus and forms of <paramref name="item"/> when it is a group or a menu (the items that can hold a
        /// menu or a form), else null.
        /// </summary>
        protected static ObservableCollection<WorkflowItem> MenusAndFormsOf(WorkflowItem item)
        {
            Group group = item as Group;
            if (group != null)
            {
                return group.MenusOrForms;
            }
            Menu menu = item as Menu;
            return menu == null ? null : menu.MenusAndForms;
        }

        /// <summary>
        /// Pastes a deep copy of this item into <paramref name="target"/>, the list of <paramref name="selectedItem"/>
        /// (nothing is pasted when the selected item cannot hold this item: target null), joins the copied prompts
        /// to <paramref name="currentPromptList"/> and expands the selected item in the tree.
        /// </summary>
        protected bool PasteInto(Collection<WorkflowItem> target, TreeView workflowTree, WorkflowItem selectedItem,
                                 PromptList currentPromptList, out string conflictMessageIfAny)
        {
            conflictMessageIfAny = null;
            if (target == null)
            {
                return false;
            }
            WorkflowItem copy = DeepCopy();
            // Prompts are joined before the copy is added, so the tree shows the shared prompts
            // from the start.
            conflictMessageIfAny = JoinPrompts(copy, currentPromptList);
            // AddChild runs on the selected item, so the copy's node goes under the selected
            // item's node.
            selectedItem.AddChild(target, copy);
            Expand(workflowTree, selectedItem);
            return true;
        }

        /// <summary>
        /// Joins the prompts of the forms in and under <paramref name="item"/> to <paramref name="currentPromptList"/>
        /// (prompt names are unique across forms): a prompt whose name already stands in the list is replaced by the
        /// listed prompt, which the form then shares, and is named in the returned message; the others are added to
        /// the list. Returns null when no name was already there.
        /// </summary>
        protected static string JoinPrompts(WorkflowItem item, PromptList currentPromptList)
        {
            List<string> conflicts = new List<string>();
            JoinPrompts(item, currentPromptList, conflicts);
            // Null, not an empty string, means there was no conflict.
            if (conflicts.Count == 0)
            {
                return null;
            }
            return string.Format(CultureInfo.CurrentCulture,
                                 "The prompts {0} already exist: the pasted forms use the existing prompts.",
                                 string.Join(", ", conflicts));
        }

        #endregion Protected Methods

        #region Private Methods

        private static void JoinPrompts(WorkflowItem item, PromptList currentPromptList, List<string> conflicts)
        {
            Form form = item as Form;
            if (form != null)
            {
                // An index loop, because entries are replaced in place; a foreach would fail when
                // the collection changes.
                for (int i = 0; i < form.Prompts.Count; i++)
                {
                    string name = form.Prompts[i].Name;
                    Prompt existing = currentPromptList.FirstOrDefault(prompt => prompt.Name == name);
                    if (existing == null)
                    {
                        currentPromptList.Add(form.Prompts[i]);
                        continue;
                    }
                    conflicts.Add(existing.Name);
                    existing.ParentList.Add(form);
                    // The form now holds the listed prompt, which lists the form among its
                    // holders.
                    form.Prompts[i] = existing;
                }
                return;
            }
            // Groups and menus are searched downwards. A prompt has no menus or forms, so it gives
            // null and ends the search.
            ObservableCollection<WorkflowItem> children = MenusAndFormsOf(item);
            if (children != null)
            {
                foreach (WorkflowItem child in children)
                {
                    JoinPrompts(child, currentPromptList, conflicts);
                }
            }
        }

        /// <summary>
        /// Expands the tree view item showing <paramref name="item"/>, when it has been generated.
        /// </summary>
        private static bool Expand(ItemsControl parent, WorkflowItem item)
        {
            if (parent == null)
            {
                return false;
            }
            foreach (object child in parent.Items)
            {
                // Items whose container has not been generated yet are skipped, and so is
                // everything under them.
                TreeViewItem container = parent.ItemContainerGenerator.ContainerFromItem(child) as TreeViewItem;
                if (container == null)
                {
                    continue;
                }
                // Compared by reference.
                if (child == item)
                {
                    container.IsExpanded = true;
                    return true;
                }
                if (Expand(container, item))
                {
                    return true;
                }
            }
            return false;
        }

        #endregion Private Methods
    }
}
