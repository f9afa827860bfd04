using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Workflow
{
    public partial class Prompt : WorkflowItem
    {
        #region Private Members

        private bool mDisplayPromptText;

        #endregion Private Members

        #region Constructor

        /// <summary>
        /// Creates the item of the workflow prompt <paramref name="workflowPrompt"/>, named <paramref name="name"/>,
        /// held by no form yet.
        /// </summary>
        public Prompt(WorkflowTree.Prompt workflowPrompt, string name)
        {
            mWorkflowNode = workflowPrompt;
            WorkflowPrompt = workflowPrompt;
            // One prompt can be held by several forms. ParentList lists all of them, while Parent
            // holds only one.
            ParentList = new Collection<WorkflowItem>();
            Name = name;
            Type = WorkflowType.PROMPT;
        }

        #endregion Constructor

        #region Properties

        public WorkflowTree.Prompt WorkflowPrompt { get; set; }

        public bool Visible
        {
            // WorkflowPrompt must be set before Visible, ResponseType or DefaultResponse is read.
            get { return WorkflowPrompt.Visible; }
        }

        public bool DisplayPromptText
        {
            get { return mDisplayPromptText; }
            set { mDisplayPromptText = value; }
        }

        public Collection<WorkflowItem> ParentList { get; private set; }

        public WorkflowTree.ResponseType ResponseType
        {
            get
            {
                // Without a ticket, the response type reads as Unknown and setting it does
                // nothing.
                return WorkflowPrompt.Ticket != null ? WorkflowPrompt.Ticket.ResponseType : WorkflowTree.ResponseType.Unknown;
            }
            set
            {
                if (WorkflowPrompt.Ticket != null) WorkflowPrompt.Ticket.ResponseType = value;
            }
        }

        public string DefaultResponse
        {
            get
            {
                return WorkflowPrompt.Ticket != null ? WorkflowPrompt.Ticket.DefaultResponse : null;
            }
            set
            {
                if (WorkflowPrompt.Ticket != null)
                {
                    WorkflowPrompt.Ticket.DefaultResponse = value;
                }
            }
        }

        /// <summary>
        /// 'new' hides WorkflowItem.Name. Code holding a prompt as a WorkflowItem, such as the name
        /// sort in AddChild, reads the other Name, which the constructor leaves unset.
        /// </summary>
        public new string Name { get; set; }

        #endregion Properties

        #region Public Interface

        /// <summary>
        /// Pastes a copy of this prompt into the selected form, when it is a form that can have prompts. Prompt names
        /// are unique across forms: when a prompt of this name already stands in the current prompt list, a link to the
        /// listed prompt is pasted instead and the conflict message says so.
        /// </summary>
        public override bool PasteTo(TreeView workflowTree, WorkflowItem selectedItem,
                                     PromptList currentPromptList, out string conflictMessageIfAny)
        {
            conflictMessageIfAny = null;
            Form form = selectedItem as Form;
            if (form == null || !form.CanHavePrompts)
            {
                return false;
            }
            // The name has to match exactly, with case.
            Prompt listed = currentPromptList.FirstOrDefault(prompt => prompt.Name == Name) as Prompt;
            if (listed != null)
            {
                conflictMessageIfAny = string.Format(CultureInfo.CurrentCulture, "A prompt named {0} already exists.", Name);
                // The form and the listed prompt each record the other, so the prompt is shared
                // rather than copied.
                form.Prompts.Add(listed);
                listed.ParentList.Add(form);
                return true;
            }
            Prompt copy = (Prompt)DeepCopy();
            form.Prompts.Add(copy);
            // Only a copied prompt gets Parent set to this form; a shared prompt keeps its own
            // Parent.
            copy.Parent = form;
            copy.ParentList.Add(form);
            // The copy joins the prompt list, so a later paste of the same name links to it.
            currentPromptList.Add(copy);
            return true;
        }

        /// <summary>
        /// Copies this prompt, its prompt node and its ticket; the copy is held by no form yet.
        /// </summary>
        public override WorkflowItem DeepCopy()
        {
            Prompt copy = (Prompt)Clone();
            copy.WorkflowPrompt = (WorkflowTree.Prompt)copy.mWorkflowNode;
            // The ticket gets a clone of its own, so editing the copy leaves the source prompt's
            // ticket as it was.
            if (copy.WorkflowPrompt != null && WorkflowPrompt.Ticket != null)
            {
                copy.WorkflowPrompt.Ticket = (WorkflowTree.IPromptTicket)WorkflowPrompt.Ticket.Clone();
            }
            // Clone shared the source's ParentList. A new list keeps the source's forms off the
            // copy.
            copy.ParentList = new Collection<WorkflowItem>();
            return copy;
        }

        #endregion Public Interface
    }

    /// <summary>
    /// Binding of a prompt ticket. The loaded copy is kept under WORKFLOW_PROMPT_SETTINGS_KEY.
    /// </summary>
    public class WorkflowPromptBinding : JediBindingBase
    {
        #region Private Members
        private const string WORKFLOW_PROMPT_SETTINGS_KEY = "WorkflowPromptSettings";
        private FrameworkElement mViewElement;
        private Dictionary<string, string> mDataBindingTextBoxDictionary;
        #endregion Private Members


        #region Private Members
        /// <summary>
        /// Private variable to store data object for the JEDI ViewModel
        /// </summary>
        private WorkflowTree.IPromptTicket _dataSource;
        private WorkflowTree.IPromptTicket _loadedDataSource;
        #endregion
        #region Public Members
        public string PromptDefaultValue { get; set; }
        public WorkflowTree.IPromptTicket DataSource
        {
            get { return _dataSource; }
        }
        #endregion

        /// <summary>
        /// Shows the prompt ticket <paramref name="newSource"/> and its default response, and keeps a copy as the
        /// loaded values the dirty checks compare against.
        /// </summary>
        protected override void UpdateCurrentValues(IDataContract newSource)
        {
            _dataSource = newSource as WorkflowTree.IPromptTicket;
            _loadedDataSource = _dataSource == null ? null : (WorkflowTree.IPromptTicket)_dataSource.Clone();
            ComparisonInstanceDictionary[WORKFLOW_PROMPT_SETTINGS_KEY] = _loadedDataSource;
            PromptDefaultValue = _dataSource == null ? null : _dataSource.DefaultResponse;
            // An empty property name tells listeners that every property may have changed.
            OnPropertyChanged(string.Empty);
        }
    }
}
