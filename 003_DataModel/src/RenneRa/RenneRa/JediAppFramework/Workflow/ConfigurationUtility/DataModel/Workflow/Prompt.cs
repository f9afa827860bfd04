using System.Collections.Generic;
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
    public partial class Prompt : WorkflowItem
    {
        #region Private Members

        private bool mDisplayPromptText;

        #endregion Private Members

        #region Properties

        public WorkflowTree.Prompt WorkflowPrompt { get; set; }

        public bool Visible
        {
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

        public new string Name { get; set; }

        #endregion Properties
    }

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
    }
}
