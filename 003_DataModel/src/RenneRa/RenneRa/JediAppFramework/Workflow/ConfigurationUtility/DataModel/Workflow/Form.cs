using System;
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
    public partial class Form : WorkflowItem
    {
        #region Private Members
        private ObservableCollection<Prompt> mPrompts;
        private FormNode mFormNode { get; set; }
        #endregion Private Members

        #region Properties
        public ObservableCollection<Prompt> Prompts
        {
            get { return mPrompts; }
            set
            {
                if (value != null && !value.Equals(mPrompts))
                {
                    //Ensure that we copy all the prompts to our own list. This is
                    //done, so that we can ensure uniqueness of prompts across forms.
                    mPrompts.Clear();
                    foreach (var prompt in value)
                    {
                        if (mPrompts.Contains(prompt)) continue;
                        mPrompts.Add(prompt);
                    }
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
                return mFormNode != null &&
                       (mFormNode.Intent.Contains(KnownFormIntent.ScanToMobileDevice) ||
                        mFormNode.Intent.Contains(KnownFormIntent.ScanToMobileDevice2));
            }
        }

        public bool IsMetadataEnabled
        {
            get
            {
                return WorkflowNode != null &&
                       WorkflowNode is FormNode && (WorkflowNode as FormNode).IsMetadataEnabled;
            }
        }
        #endregion Properties
    }
}
