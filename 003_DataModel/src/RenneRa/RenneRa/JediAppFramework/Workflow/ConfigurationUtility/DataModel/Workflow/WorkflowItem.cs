using System;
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
    public abstract partial class WorkflowItem : ICloneable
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
                return (mWorkflowNode != null ? mWorkflowNode.Path : string.Empty);
            }
        }

        public WorkflowType Type { get; set; }

        public WorkflowItem Parent
        {
            get { return mParent; }
            set { mParent = value; }
        }
        public virtual bool IsSorted { get { return false; } }
        protected Group RootNode
        {
            get
            {
                return this as Group;
            }
        }
        #endregion Properties
    }
}
