using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.Windows;

using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.Web.Framework;
using IXVEVO.Mfp.App.Web.Services.Workflow.Data;


namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Workflow
{
    /// <summary>
    /// Implementation of the configuration data model for Workflow settings
    /// </summary>
    public class MfpWorkflowConfigurationDataModel : Framework.DataModel, IDataModel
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

        /// <summary>
        /// Creates the Workflow tab model of <paramref name="device"/>; its workflow service data is reached at
        /// <paramref name="serviceEndpointAddress"/>.
        /// </summary>
        public MfpWorkflowConfigurationDataModel(BoundDevice device, EndpointAddress serviceEndpointAddress)
        {
            mDevice = device;
            mServiceEndpiontAddress = serviceEndpointAddress;
            mBinding = new MfpWorkflowConfigFormBinding();
            mBinding.Parent = this;
        }

        public MfpWorkflowServiceData CurrentServiceConfiguration
        {
            get { return _WorkflowServiceData; }
        }

        /// <summary>
        /// Starts true and keeps that value until GetData loads the device's setting.
        /// </summary>
        bool forceOverwritePrivate = true;
        public bool ForceOverwrite
        {
            get { return forceOverwritePrivate; }
            set { forceOverwritePrivate = value; OnPropertyChanged("ForceOverwrite");}
        }
        /// <summary>
        /// Always false, so this tab never reports unsaved changes.
        /// </summary>
        public override bool Dirty
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Reads the fetched data directly, so it is valid only after GetData has stored it; before
        /// that the field is null.
        /// </summary>
        public bool WorkflowEnabled
        {
            get
            {
                return _WorkflowServiceData.WorkflowsEnabled;
            }
        }

        /// <summary>
        /// Fetches the device's workflow service data (MfpWorkflowData) and shows whether workflows are enabled, the
        /// workflow groups and the group assigned to the device.
        /// </summary>
        public void GetData()
        {
            MfpWorkflowServiceData data = null;
            RunGetData(() =>
            {
                data = FromXml<MfpWorkflowServiceData>(WebServiceHelper.GetResource(mServiceEndpiontAddress, DssResourceUriConstants.DssMfpWorkflowData));
            }, () =>
            {
                _WorkflowServiceData = data;
                mBinding.WorkflowsEnableChecked = data.WorkflowsEnabled;
                // A device without groups gets an empty list. Each load replaces the list instead
                // of refilling the old one.
                mBinding.WorkflowGroupNameList = new ObservableCollection<string>(data.GroupNames ?? new Collection<string>());
                mBinding.WorkflowGroupNameText = data.AssignedGroupName;
                // Set through the property so that the change is notified.
                ForceOverwrite = data.ForceOverwrite;
                _trace.WriteTrace(TraceLevel.Info, "Workflow settings of " + mDevice.NetworkID + " loaded");
            });
        }

        /// <summary>
        /// Sends the shown workflow settings (enabled, assigned group, overwrite) to the device.
        /// </summary>
        public void SetData()
        {
            RunSetData(() =>
            {
                // The shown values are copied onto the object GetData fetched. SetData therefore
                // needs a completed GetData, and every field not shown is sent back as it was
                // loaded.
                _WorkflowServiceData.WorkflowsEnabled = mBinding.WorkflowsEnableChecked;
                _WorkflowServiceData.AssignedGroupName = mBinding.WorkflowGroupNameText;
                _WorkflowServiceData.ForceOverwrite = ForceOverwrite;
                WebServiceHelper.PutResource(mServiceEndpiontAddress, DssResourceUriConstants.DssMfpWorkflowData, ToXml(_WorkflowServiceData));
            });
        }
    }
 }
