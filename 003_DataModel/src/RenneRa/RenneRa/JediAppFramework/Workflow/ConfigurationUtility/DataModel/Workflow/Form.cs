using System.Collections.ObjectModel;
using System.Windows.Controls;
using IXVEVO.Dss.App.WorkflowTree;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Workflow
{
    public partial class Form : WorkflowItem
    {
        #region Private Members
        private ObservableCollection<Prompt> mPrompts;
        private FormNode mFormNode { get; set; }
        #endregion Private Members

        #region Constructor
        /// <summary>
        /// Creates the item of the workflow form <paramref name="formNode"/>, named <paramref name="name"/>, with no prompts yet.
        /// </summary>
        public Form(FormNode formNode, string name)
        {
            mWorkflowNode = formNode;
            mFormNode = formNode;
            mPrompts = new ObservableCollection<Prompt>();
            Name = name;
            Type = WorkflowType.FORM;
        }
        #endregion Constructor

        #region Properties
        public ObservableCollection<Prompt> Prompts
        {
            get { return mPrompts; }
            set
            {
                // Assigning the same collection instance does nothing. A null value is ignored.
                if (value != null && !value.Equals(mPrompts))
                {
                    //Ensure that we copy all the prompts to our own list. This is
                    //done, so that we can ensure uniqueness of prompts across forms.
                    mPrompts.Clear();
                    foreach (var prompt in value)
                    {
                        // Contains uses the prompts' equality, so a prompt that appears twice in
                        // the value is kept only once.
                        if (mPrompts.Contains(prompt)) continue;
                        mPrompts.Add(prompt);
                    }
                    // CallerMemberName makes this raise the event for Prompts.
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Hawk forms cannot have prompts.
        /// </summary>
        public bool CanHavePrompts { get { return !IsHawkForm; } }

        /// <summary>
        /// Whether or not this form represents a Hawk form.
        /// </summary>
        public bool IsHawkForm
        {
            get
            {
                // When a form node is set, its Intent must not be null.
                return mFormNode != null &&
                       (mFormNode.Intent.Contains(KnownFormIntent.ScanToMobileDevice) ||
                        mFormNode.Intent.Contains(KnownFormIntent.ScanToMobileDevice2));
            }
        }

        public bool IsMetadataEnabled
        {
            get
            {
                // False for a node that is not a FormNode.
                return WorkflowNode != null &&
                       WorkflowNode is FormNode && (WorkflowNode as FormNode).IsMetadataEnabled;
            }
        }
        #endregion Properties

        #region Public Interface
        /// <summary>
        /// Pastes a copy of this form (with copies of its prompts) under the selected group or menu; a form cannot go
        /// under a form or a prompt. A copied prompt whose name already stands in the current prompt list gives way to
        /// the listed prompt, and the conflict message names it.
        /// </summary>
        public override bool PasteTo(TreeView workflowTree, WorkflowItem selectedItem,
                                     PromptList currentPromptList, out string conflictMessageIfAny)
        {
            return PasteInto(MenusAndFormsOf(selectedItem), workflowTree, selectedItem, currentPromptList, out conflictMessageIfAny);
        }

        /// <summary>
        /// Copies this form, its form node and its prompts.
        /// </summary>
        public override WorkflowItem DeepCopy()
        {
            // Clone gave the copy a node of its own, so mFormNode is pointed at that copy rather
            // than at the source's node.
            Form copy = (Form)Clone();
            copy.mFormNode = (FormNode)copy.mWorkflowNode;
            copy.mPrompts = new ObservableCollection<Prompt>();
            foreach (Prompt prompt in mPrompts)
            {
                Prompt promptCopy = (Prompt)prompt.DeepCopy();
                copy.AddChild(copy.mPrompts, promptCopy);
                // The copied prompt lists the copied form among its holders. AddChild sets only
                // Parent and the node links.
                promptCopy.ParentList.Add(copy);
            }
            return copy;
        }
        #endregion Public Interface
    }
}
