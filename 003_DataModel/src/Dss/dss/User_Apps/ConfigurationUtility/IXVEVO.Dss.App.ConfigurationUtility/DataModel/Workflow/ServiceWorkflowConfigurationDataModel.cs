using System.Collections.Generic;

using System.Collections.ObjectModel;
using System.Linq;
using System.Xml;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;

using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Mfp.App.Web.Services.Workflow.Data;
using IXVEVO.Mfp.App.Web.Services.Workflow.Resources;
using IXVEVO.Dss.App.WorkflowTree;
using IXVEVO.Dss.App.Web.Services;
using IXVEVO.Dss.App.StreamingHelper;
using IXVEVO.Dss.App.WorkflowDescription;
using GenData = IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data;



namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Workflow
{
    /// <summary>
    /// Implementation of the configuration data model for Workflow settings
    /// </summary>
    public partial class ServiceWorkflowConfigurationDataModel : Framework.DataModel, IDataModel
    {
        public const int maxMenus = 30;
        private HPTrace _trace = new HPTrace("ConfigUtility");
        private EndpointAddress mServiceWorkflowEndpointAddress;
        private EndpointAddress mServiceDigitalSendingEndpointAddress;
        private string[] _remotePrinterData;

        private string mDssNetworkId;

        /// <summary>
        /// Static: created once for the type and shared by every instance.
        /// </summary>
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

        private INodeTicket _promptTicket;
        public INodeTicket PromptTicket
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
            // Null until the first model is constructed.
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

        /// <summary>
        /// Prompts of the DSS prompt list as they were fetched, to send back with what was changed in the tree.
        /// </summary>
        private GenData.PROMPTLIST mLoadedPromptList;

        #region Constructor

        /// <summary>
        /// Creates the Workflow tab model of the DSS <paramref name="dssNetworkId"/>, reachable through Instance: its
        /// workflow service settings are reached at <paramref name="serviceWorkflowEndpointAddress"/>, its prompt list
        /// and remote printers through the DSS service (CachedChannelFactoriesHelper).
        /// </summary>
        public ServiceWorkflowConfigurationDataModel(string dssNetworkId, EndpointAddress serviceWorkflowEndpointAddress)
        {
            mDssNetworkId = dssNetworkId;
            mServiceWorkflowEndpointAddress = serviceWorkflowEndpointAddress;
            _workflowList = new ObservableCollection<string>();
            mPromptList = new PromptList();
            // Instance always refers to the most recently constructed model.
            serviceWorkflowConfigurationDataModel = this;
        }

        #endregion Constructor

        /// <summary>
        /// The prompts of the DSS prompt list (the current prompt list a paste checks prompt names against).
        /// </summary>
        public PromptList PromptList
        {
            get { return mPromptList; }
        }

        #region IDataModel

        /// <summary>
        /// Fetches the workflow service settings (kept as current and loaded copies; WorkflowList gets the ids of
        /// its workflows), the DSS prompt list and the DSS remote printers.
        /// </summary>
        public void GetData()
        {
            WorkflowServiceData current = null;
            WorkflowServiceData loaded = null;
            GenData.PROMPTLIST prompts = null;
            string[] printers = null;
            RunGetData(() =>
            {
                XmlElement settings = WebServiceHelper.GetResource(mServiceWorkflowEndpointAddress, WorkflowServiceResource.Uri);
                // Parsed twice from the same element so that current and loaded are separate
                // objects. Edits to the current copy leave the loaded copy intact for comparison.
                current = FromXml<WorkflowServiceData>(settings);
                loaded = FromXml<WorkflowServiceData>(settings);
                IDigitalSendingService client = CachedChannelFactoriesHelper.Instance.GetDigitalSendingServiceClient(false);
                XmlElement promptList = WebServiceHelper.Invoke(() => client.GetPromptList(new GetPromptListRequest())).PromptList;
                // A DSS without a prompt list is treated as having an empty one.
                prompts = promptList == null ? new GenData.PROMPTLIST() : FromXml<GenData.PROMPTLIST>(promptList);
                printers = WebServiceHelper.Invoke(() => client.GetRemotePrinterInformationEx(new GetRemotePrinterInformationRequest())).RemotePrinters;
            }, () =>
            {
                // _WorkflowServiceData and _currentServiceConfiguration name the same object.
                _WorkflowServiceData = current;
                _currentServiceConfiguration = current;
                _loadedServiceConfiguration = loaded;
                _remotePrinterData = printers;
                _workflowList.Clear();
                if (current.Workflows != null && current.Workflows.WorkflowsList != null)
                {
                    foreach (WorkflowData workflow in current.Workflows.WorkflowsList)
                    {
                        _workflowList.Add(workflow.ID);
                    }
                }
                mLoadedPromptList = prompts;
                mPromptList.Clear();
                foreach (GenData.Prompt prompt in PromptsOf(prompts))
                {
                    // Only date prompts keep their type in the tree; numeric, time and string
                    // prompts all become string nodes.
                    WorkflowTree.Prompt node = prompt is GenData.DatePrompt ? (WorkflowTree.Prompt)new WorkflowTree.DatePrompt() : new WorkflowTree.StringPrompt();
                    node.NodeId = prompt.NodeId;
                    node.ParentNodeId = prompt.ParentNodeId;
                    // A prompt without a ticket is shown as hidden.
                    node.Visible = prompt.PromptTicket != null && prompt.PromptTicket.Visible;
                    mPromptList.Add(new Prompt(node, prompt.Name));
                }
                // Renames and deletions recorded against the previous load are dropped. Only the
                // rename dictionary is guarded by its lock.
                lock (_groupRenameDictionarySync)
                {
                    _groupRenameDictionary.Clear();
                }
                _deletedGroupList.Clear();
                WorkflowTreeUpdated = false;
                WorkflowTreeReordered = false;
                _trace.WriteTrace(TraceLevel.Info, "Workflow settings of DSS " + mDssNetworkId + " loaded");
                // An empty property name tells bindings that every property changed.
                OnPropertyChanged(string.Empty);
            });
        }

        /// <summary>
        /// Sends the workflow service settings back (the assigned group follows a rename of the group and is cleared
        /// when the group was deleted), then the prompt list: the fetched prompts still in the tree, with the node
        /// and visibility the tree gives them, and the pasted ones as string prompts.
        /// </summary>
        public void SetData()
        {
            RunSetData(() =>
            {
                // The rename is applied before the deletion check. If group A is assigned, renamed
                // to B, and B is then deleted, the assigned group is cleared. A null assignment
                // stays null.
                string assignedGroup = _WorkflowServiceData.AssignedGroupName;
                lock (_groupRenameDictionarySync)
                {
                    string newName;
                    if (assignedGroup != null && _groupRenameDictionary.TryGetValue(assignedGroup, out newName))
                    {
                        assignedGroup = newName;
                    }
                }
                _WorkflowServiceData.AssignedGroupName = _deletedGroupList.Contains(assignedGroup) ? null : assignedGroup;
                XmlElement settings = ToXml(_WorkflowServiceData);
                WebServiceHelper.PutResource(mServiceWorkflowEndpointAddress, WorkflowServiceResource.Uri, settings);
                // The loaded copy is rebuilt from what was sent, so later comparisons start from
                // the saved state.
                _loadedServiceConfiguration = FromXml<WorkflowServiceData>(settings);

                GenData.PROMPTLIST prompts = new GenData.PROMPTLIST();
                prompts.DatePrompt = new List<GenData.DatePrompt>();
                prompts.NumericPrompt = new List<GenData.NumericPrompt>();
                prompts.StringPrompt = new List<GenData.StringPrompt>();
                prompts.TimePrompt = new List<GenData.TimePrompt>();
                foreach (Prompt prompt in mPromptList)
                {
                    // Prompts are matched by name to the fetched ones, and the fetched object is
                    // reused so fields the tree does not hold go back unchanged. A prompt without
                    // a match is sent as a new string prompt. With duplicate names, the first in
                    // PromptsOf order is used.
                    GenData.Prompt sent = PromptsOf(mLoadedPromptList).FirstOrDefault(loadedPrompt => loadedPrompt.Name == prompt.Name) ?? new GenData.StringPrompt();
                    sent.Name = prompt.Name;
                    sent.NodeId = prompt.WorkflowPrompt.NodeId;
                    sent.ParentNodeId = prompt.WorkflowPrompt.ParentNodeId;
                    // If the prompt has no ticket, its visibility is not sent.
                    if (sent.PromptTicket != null)
                    {
                        sent.PromptTicket.Visible = prompt.Visible;
                    }
                    // Each prompt goes back into the list of its own type.
                    if (sent is GenData.DatePrompt) prompts.DatePrompt.Add((GenData.DatePrompt)sent);
                    else if (sent is GenData.NumericPrompt) prompts.NumericPrompt.Add((GenData.NumericPrompt)sent);
                    else if (sent is GenData.TimePrompt) prompts.TimePrompt.Add((GenData.TimePrompt)sent);
                    else prompts.StringPrompt.Add((GenData.StringPrompt)sent);
                }
                IDigitalSendingService client = CachedChannelFactoriesHelper.Instance.GetDigitalSendingServiceClient(false);
                SetPromptList request = new SetPromptList();
                request.PromptList = ToXml(prompts);
                WebServiceHelper.Invoke(() => { client.SetPromptList(request); return true; });
                // What was sent becomes the fetched list that the next SetData matches against.
                mLoadedPromptList = prompts;
                // Cleared only after both the settings and the prompt list have been sent.
                WorkflowTreeUpdated = false;
                WorkflowTreeReordered = false;
            });
        }

        #endregion IDataModel

        /// <summary>
        /// All prompts of a DSS prompt list, whatever their type.
        /// </summary>
        private static IEnumerable<GenData.Prompt> PromptsOf(GenData.PROMPTLIST prompts)
        {
            if (prompts == null)
            {
                return Enumerable.Empty<GenData.Prompt>();
            }
            // The order is string, numeric, date, then time; name lookups take the first match in
            // this order.
            return Enumerable.Empty<GenData.Prompt>()
                .Concat(prompts.StringPrompt ?? Enumerable.Empty<GenData.StringPrompt>())
                .Concat(prompts.NumericPrompt ?? Enumerable.Empty<GenData.NumericPrompt>())
                .Concat(prompts.DatePrompt ?? Enumerable.Empty<GenData.DatePrompt>())
                .Concat(prompts.TimePrompt ?? Enumerable.Empty<GenData.TimePrompt>());
        }

        /// <summary>
        /// The workflow service settings shown, as the settings document of a batch configuration of the DSS's
        /// devices; null before they are loaded.
        /// </summary>
        private XmlDocument PackageWorkflowConfigurationParameters()
        {
            if (_WorkflowServiceData == null)
            {
                return null;
            }
            XmlDocument parameters = new XmlDocument();
            // A deep ImportNode is needed because the element belongs to another document, and
            // XmlDocument refuses to append a node from a different document.
            parameters.AppendChild(parameters.ImportNode(ToXml(_WorkflowServiceData), true));
            return parameters;
        }

    }


}
