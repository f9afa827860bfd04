using System.Collections.Generic;

using System.Collections.ObjectModel;
using System.Xml;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.System.Xml;
using IXVEVO.Common.System;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.ConfigureMfp;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Mfp.App.Web.Services.Workflow.Data;
using WORKFLOW_SERVICE = IXVEVO.Dss.Device.Services.Workflow;
using INCOMING_FAX_ROUTING = IXVEVO.Dss.Device.Services.IncomingFaxRouting;
using IXVEVO.Dss.App.StaticResource.StringResources;
using IXVEVO.Dss.App.WorkflowTree;
using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.Diagnostics.Trace;
using IXVEVO.Dss.App.StreamingHelper;
using IXVEVO.Dss.Device.Services.Workflow;
using IXVEVO.Dss.App.WorkflowDescription;
using System.Xml.Serialization;
using IXVEVO.DeviceSoftware.Tools.Xml;
using System.Windows.Data;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.WorkflowValidation;
using IXVEVO.Mfp.App.Web.Services.Workflow.Ticket;
using System.Security.Cryptography;
using IXVEVO.Dss.Device.Services;
using IXVEVO.Dss.App.WorkflowTree.Ticket;



namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Workflow
{
    /// <summary>
    /// Implementation of the configuration data model for Workflow settings
    /// </summary>
    public partial class ServiceWorkflowConfigurationDataModel : DataModel, IDataModel
    {
        public const int maxMenus = 30;
        private HPTrace _trace = new HPTrace("ConfigUtility");
        private EndpointAddress mServiceWorkflowEndpointAddress;
        private EndpointAddress mServiceDigitalSendingEndpointAddress;
        private string[] _remotePrinterData;

        private string mDssNetworkId;

        private static System.ServiceModel.Channels.Binding mWorkflowsBindingClient = ClientServiceCommon.GetWorkflowsServiceBinding();
        private EndpointAddress mRemoteWorkflowStreamingEndpointAddress;

        /// <summary>
        /// Stores the workflow service data
        /// </summary>
        private WorkflowServiceData _currentServiceConfiguration = null;


        /// <summary>
        /// All UI controls for workflow group.
        /// </summary>
        private TreeView mWorkflowsTreeView;
        private MenuItem mWorkflowsCutMenuItem;
        private MenuItem mWorkflowsPasteMenuItem;
        private MenuItem mWorkflowsPasteLinkMenuItem;
        private MenuItem mWorkflowsCopyMenuItem;
        WorkflowItem workflowItemForPromptPasteLink = null;
        WorkflowItem copyOfWorkflowItemToPaste = null;

        PromptList mPromptList = null;

        /// <summary>
        /// Stores group name for worklfow group names, 
        /// key contains old name
        /// value contains new name
        /// </summary>
        private Dictionary<string, string> _groupRenameDictionary = new Dictionary<string, string>();

        /// <summary>
        /// Synchronization primitive for the dictionary.
        /// </summary>
        readonly object _groupRenameDictionarySync = new object();

        /// <summary>
        /// Stores the groups that have been deleted
        /// </summary>
        private List<string> _deletedGroupList = new List<string>();
        /// <summary>
        /// Saved Service Configuration.  Compared to current service configuration to determine if service
        /// configuration is dirty
        /// </summary>
        private WorkflowServiceData _loadedServiceConfiguration = null;
        /// <summary>
        /// Stores the workflow service data
        /// </summary>
        private WorkflowServiceData _WorkflowServiceData = null;

        private DependencyObject _thisTab;

        private ObservableCollection<string> _workflowList;

        /// <summary>
        /// Service Configuration to accessor
        /// </summary>
        public WorkflowServiceData CurrentServiceConfiguration
        {
            get { return _WorkflowServiceData; }
        }

        /// <summary>
        /// Copy of the workflow item that was pasted
        /// </summary>
        public WorkflowItem ActualCopyOfWorkflowItemPasted { get; private set; }

        public List<string> DeletedGroupList
        {
            get
            {
                return this._deletedGroupList;
            }
        }
        public ObservableCollection<string> WorkflowList
        {
            get { return _workflowList; }
            set { _workflowList = value; }
        }

        private IWorkflowTicket _promptTicket;
        public IWorkflowTicket PromptTicket
        {
            get { return _promptTicket; }
            set { _promptTicket = value; }
        }

        /// <summary>
        /// printer of the last connected device
        /// </summary>
        public string[] RemotePrinterData
        {
            get { return _remotePrinterData; }
        }

        /// <summary>
        /// This is a list of commands which need special handling due to deprecation and unused typewriter commands.
        /// These commands should never be used inside the printer preferences.
        /// </summary>
        public static Collection<string> UnusedPrinterPreferences = new Collection<string>()
        {
            WorkflowDescriptionConstants.ActualCopyStatus.enableCoverSheet
        };


        /// <summary>
        /// Template Workflow Singleton Instance
        /// </summary>
        private static ServiceWorkflowConfigurationDataModel serviceWorkflowConfigurationDataModel;

        /// <summary>
        /// Gets the Serivce Template Instance
        /// </summary>
        internal static ServiceWorkflowConfigurationDataModel Instance
        {
            get
            {
                return serviceWorkflowConfigurationDataModel;
            }

        }

        public override bool Dirty
        {
            get
            {
                return false;
            }
        }

        public override bool HasErrorConflict
        {
            get
            {
                bool temp = false;
                return temp;
            }
        }

        bool _workflowTreeReordered;
        public bool WorkflowTreeReordered
        {
            get
            {
                return this._workflowTreeReordered;
            }
            set
            {
                this._workflowTreeReordered = value;
            }
        }

        bool _workflowTreeUpdated;
        public bool WorkflowTreeUpdated
        {
            get
            {
                return this._workflowTreeUpdated;
            }
            set
            {
                this._workflowTreeUpdated = value;
            }
        }

        private TreeViewItem mParentFormContainerForUnitTest;

        public override XmlDocument BatchConfigurationParameters
        {
            get
            {
                return PackageWorkflowConfigurationParameters();
            }
        }

    }


}
