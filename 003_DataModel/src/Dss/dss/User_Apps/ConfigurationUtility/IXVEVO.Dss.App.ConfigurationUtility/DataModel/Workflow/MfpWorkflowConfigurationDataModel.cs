using System;
using System.ServiceModel;
using System.Windows;
using System.Xml.Serialization;

using IXVEVO.Common.System;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.App.Web.Services.Workflow.Data;


namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Workflow
{
    /// <summary>
    /// Implementation of the configuration data model for Workflow settings
    /// </summary>
    public class MfpWorkflowConfigurationDataModel : DataModel, IDataModel
    {
        private HPTrace _trace = new HPTrace("ConfigUtility");
        
        private BoundDevice mDevice;

        private EndpointAddress mServiceEndpiontAddress;
        
        
        private MfpWorkflowConfigFormBinding mBinding;

        /// <summary>
        /// Stores the workflow service data
        /// </summary>
        private MfpWorkflowServiceData _WorkflowServiceData = null;

        private DependencyObject _thisTab;

        public MfpWorkflowServiceData CurrentServiceConfiguration
        {
            get { return _WorkflowServiceData; }
        }

        bool forceOverwritePrivate = true;
        public bool ForceOverwrite
        {
            get { return forceOverwritePrivate; }
            set { forceOverwritePrivate = value; RaisePropertyChangedEvent("ForceOverwrite");}
        }
        public override bool Dirty
        {
            get
            {
                return false;
            }
        }
        public bool WorkflowEnabled
        {
            get
            {
                return _WorkflowServiceData.EnableWorkflow.ToLower(System.Globalization.CultureInfo.InvariantCulture) == InternalConstants.TRUE;
            }
        }
    }
 }
