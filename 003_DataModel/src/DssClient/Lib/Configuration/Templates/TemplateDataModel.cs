using System;
using System.ServiceModel;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.Web.Services;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Windows.Controls;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Templates
{
    public partial class TemplateDataModel : Framework.DataModel, IDataModel
    {
        #region Public Constants

        /// <summary>
        /// Keep equal to the id tested in TemplateCommands.IsSharePointFeatureVisible.
        /// </summary>
        public const string SharePointUniqueId = "9df1769f-23a3-4722-9564-b2cad950f67a";

        #endregion

        #region Private Members

        private HPTrace _trace = new HPTrace("Configuration Utility");
        private const string TEMPLATE_SERVICECONIG_KEY = "TemplateServiceConfiguration";
        /// <summary>
        /// Replaced in the constructor by DigitalSendingServiceProxy.ServiceAddress, where GetData
        /// reads the templates.
        /// </summary>
        private EndpointAddress mServiceEndpointAddress = new EndpointAddress(new Uri("http://localhost"));

        private ObservableCollection<BoundDevice> mBoundTemplates;
        private ObservableCollection<DeviceGroup> mTemplateGroups;
        /// <summary>
        /// When empty, no filter applies and every bound template is shown.
        /// </summary>
        private System.Collections.ObjectModel.Collection<string> mFilterDeviceList;
        private TemplateCommands mTemplateCommands;
        private GroupCommands mGroupCommands;
        /// <summary>
        /// This one list backs both SelectedGroups and InternalSelectedTemplateGroups; it is filled
        /// and cleared in place.
        /// </summary>
        private List<DeviceGroup> mSelectedGroups = new List<DeviceGroup>();

        private bool mIsNewTemplate;
        private bool mIsTemplateCopy;
        private bool mIsExportTemplate;
        private bool mIsNewGroup;
        private DeviceGroup mSelectedGroup;

        private uint mMaxRetries;
        private BoundDevice mNewBoundDevice;
        private Stopwatch mPleaseWaitTimer;
        private string mDssNetworkId = string.Empty;
        private BoundDevice mDeviceForExport;
        private TreeView mTemplateGroupsTreeView = null;

        private ObservableCollection<BoundDevice> mFilteredTemplates;
        private ObservableCollection<BoundDevice> mSelectedTemplates;

        /// <summary>
        /// This collection of Device Specific Template Groups which will get filtered to remove any not supported by this device
        /// </summary>
        private ObservableCollection<string> mDeviceSpecificTemplateGroups;

        private ObservableCollection<string> mFilteredTemplateGroups;
        /// <summary>
        /// Stays true until GetData reads the DSS value.
        /// </summary>
        private bool mTurnOffTemplateApplySummary = true;

        /// <summary>
        /// This collection contains all devices that returned from the template search
        /// </summary>
        private List<BoundDevice> mReturnedTemplates;

        private GetTemplateGroupListResponse mTemplateGroupListResponse = null;
        private GetTurnOffTemplateApplySummaryResponse mTurnOffTemplateApplySummaryResponse = null;

        /// <summary>
        /// The device which was last updated (updated property)
        /// </summary>
        private BoundDevice mUpdatedDevice;

        private BoundDevice mSelectedTemplate;

        /// <summary>
        /// -1 is a selector's usual no-selection index.
        /// </summary>
        private int mSelectedTemplateIndex = -1;

        /// <summary>
        /// Used to store the users selection to the message box results
        /// </summary>
        private CustomMessageBoxDialogResult mMessageBoxResult;

        #endregion

        #region Public Members

        public TemplateCommands TemplateCommands { get { return mTemplateCommands; } set { mTemplateCommands = value; } }
        
        public GroupCommands GroupCommands { get { return mGroupCommands; } set { mGroupCommands = value; } }

        /// <summary>
        /// This is the raw collection of all installed bound templates
        /// (Don't remove from this collection unless the template is Flagged for Removal)
        /// </summary>
        public ObservableCollection<BoundDevice> BoundTemplates
        {
            // Assigning a collection subscribes to its changes. FilteredTemplates is not rebuilt
            // until that collection first changes, and no property change is raised here.
            get { return mBoundTemplates; }
            set
            {
                // The field is assigned first, because the subscription goes through the getter.
                mBoundTemplates = value;
                BoundTemplates.CollectionChanged += new NotifyCollectionChangedEventHandler(BoundTemplatesCollectionChanged);
            }
        }

        /// <summary>
        /// This is the remaining collection of bound templates after filtering has removed any not matching the original filter
        /// </summary>
        public ObservableCollection<BoundDevice> FilteredTemplates
        {
            get { return mFilteredTemplates; }
            set { mFilteredTemplates = value; }
        }

        /// <summary>
        /// This is the remaining collection of selected templates after filtering has removed any not matching the original filter
        /// </summary>
        public ObservableCollection<BoundDevice> SelectedTemplates
        {
            get { return mSelectedTemplates; }
            set { mSelectedTemplates = value; }
        }

        /// <summary>
        /// The template selected by the user to perform an operation on.
        /// </summary>
        public BoundDevice SelectedTemplate
        {
            get { return mSelectedTemplate; }
            set { mSelectedTemplate = value; }
        }

        /// <summary>
        /// Is this Template New or an Edit?
        /// </summary>
        public bool IsNewTemplate
        {
            get { return mIsNewTemplate; }
            set { mIsNewTemplate = value; }
        }
        
        /// <summary>
        /// Is this Template Copied or an Edit?
        /// </summary>
        public bool IsTemplateCopy
        {
            get { return mIsTemplateCopy; }
            set { mIsTemplateCopy = value; }
        }
        
        /// <summary>
        /// Is this Template being exported?
        /// </summary>
        public bool IsExportTemplate
        {
            get { return mIsExportTemplate; }
            set { mIsExportTemplate = value; }
        }
        /// <summary>
        /// Is this Template an Edit?
        /// </summary>
        public bool IsEditTemplate
        {
            // A copy sets IsNewTemplate, so a copy never counts as an edit.
            get { return (!mIsNewTemplate && !mIsExportTemplate); }
        }

        /// <summary>
        /// Temporary template used in the Export function to add to the new config
        /// </summary>
        public BoundDevice DeviceForExport
        {
            get { return mDeviceForExport; }
            set { mDeviceForExport = value; }
        }

        public int SelectedTemplateIndex
        {
            get
            {
                return mSelectedTemplateIndex;
            }
            set
            {
                mSelectedTemplateIndex = value;
            }
        }
        
        /// <summary>
        /// The list of Device Specific Template Groups (with filtering of not supported groups -- for the current device Capabilities
        /// </summary>
        public ObservableCollection<string> DeviceSpecificTemplateGroups
        {
            get { return mDeviceSpecificTemplateGroups; }
            set { mDeviceSpecificTemplateGroups = value; }
        }
        
        /// <summary>
        /// The list of TemplateGroups after filtering has removed any not matching the original filter
        /// </summary>
        public ObservableCollection<string> FilteredTemplateGroups
        {
            get { return mFilteredTemplateGroups; }
            set { mFilteredTemplateGroups = value; }
        }

        /// <summary>
        /// The list of selected template groups
        /// </summary>
        public List<DeviceGroup> SelectedGroups
        {
            get { return mSelectedGroups; }
        }

        public ObservableCollection<DeviceGroup> TemplateGroups
        {
            get { return mTemplateGroups; }
            set
            {
                // Same rule as BoundTemplates: subscribe on assignment, with TemplateGroups
                // rebuilding the group names.
                mTemplateGroups = value;
                TemplateGroups.CollectionChanged += new NotifyCollectionChangedEventHandler(TemplateGroupsCollectionChanged);
            }
        }

        /// <summary>
        /// Is this Group New or an Edit?
        /// </summary>
        public bool IsNewGroup
        {
            get { return mIsNewGroup; }
            set { mIsNewGroup = value; }
        }
        
        public bool TurnOffTemplateApplySummary
        {
            get { return mTurnOffTemplateApplySummary; }
            set { mTurnOffTemplateApplySummary = value; }
        }

        /// <summary>
        /// Stores the Selections from the tree view control for validation purposes
        /// </summary>
        public List<DeviceGroup> InternalSelectedTemplateGroups
        {
            get { return mSelectedGroups; }
        }

        /// <summary>
        /// Used to store the users selection to the message box results
        /// </summary>
        public CustomMessageBoxDialogResult MessageBoxResult
        {
            get { return mMessageBoxResult; }
            set { mMessageBoxResult = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Creates the model of the templates and template groups kept by the DSS at the configured service address.
        /// </summary>
        public TemplateDataModel()
        {
            // The change handlers fill mFilteredTemplates, mFilterDeviceList and
            // mFilteredTemplateGroups, so these must exist before the first Add.
            mServiceEndpointAddress = new EndpointAddress(DigitalSendingServiceProxy.ServiceAddress);
            mDssNetworkId = Helper.DssNetworkId;
            BoundTemplates = new ObservableCollection<BoundDevice>();
            TemplateGroups = new ObservableCollection<DeviceGroup>();
            mFilteredTemplates = new ObservableCollection<BoundDevice>();
            mSelectedTemplates = new ObservableCollection<BoundDevice>();
            mDeviceSpecificTemplateGroups = new ObservableCollection<string>();
            mFilteredTemplateGroups = new ObservableCollection<string>();
            mFilterDeviceList = new Collection<string>();
            mReturnedTemplates = new List<BoundDevice>();
            mTemplateCommands = new TemplateCommands(this);
            mGroupCommands = new GroupCommands(this);
        }

        #endregion Constructor

        /// <summary>
        /// The shown templates follow the bound templates: those of the filtered devices, or all when no filter is set.
        /// </summary>
        private void BoundTemplatesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The list is rebuilt in full on every change kind instead of applying the delta.
            // GetData's Clear plus 3 Adds rebuilds it 4 times.
            mFilteredTemplates.Clear();
            foreach (BoundDevice template in mBoundTemplates)
            {
                if (mFilterDeviceList.Count == 0 || mFilterDeviceList.Contains(template.NetworkID))
                {
                    mFilteredTemplates.Add(template);
                }
            }
            OnPropertyChanged("FilteredTemplates");
        }

        /// <summary>
        /// The template group names follow the template groups.
        /// </summary>
        private void TemplateGroupsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Group names follow group order; duplicate names are kept.
            mFilteredTemplateGroups.Clear();
            foreach (DeviceGroup group in mTemplateGroups)
            {
                mFilteredTemplateGroups.Add(group.Name);
            }
            // Raised as TemplateGroups, not as FilteredTemplateGroups.
            OnPropertyChanged("TemplateGroups");
        }

        #region IDataModel

        /// <summary>
        /// Fetches the templates (WS-Transfer resource of the DSS), the template groups and the apply-summary setting.
        /// </summary>
        public void GetData()
        {
            System.Xml.XmlElement templatesElement = null;
            // The first delegate makes the remote calls; the second copies their results, kept in
            // captured and member fields, into the collections.
            RunGetData(() =>
            {
                IDigitalSendingService client = CachedChannelFactoriesHelper.Instance.GetDigitalSendingServiceClient(false);
                mTemplateGroupListResponse = WebServiceHelper.Invoke(() => client.GetTemplateGroupList(new GetTemplateGroupListRequest()));
                mTurnOffTemplateApplySummaryResponse = WebServiceHelper.Invoke(() => client.GetTurnOffTemplateApplySummary(new GetTurnOffTemplateApplySummaryRequest()));
                templatesElement = WebServiceHelper.GetResource(mServiceEndpointAddress, IXVEVO.Dss.App.Web.Framework.DssResourceUriConstants.Templates);
            }, () =>
            {
                // A null resource element and a missing BoundDevicesElement both give an empty
                // template list.
                mReturnedTemplates = new List<BoundDevice>(templatesElement == null ? new BoundDevice[0] : (FromXml<BoundDevices>(templatesElement).BoundDevicesElement ?? new BoundDevice[0]));
                // The collections are cleared and refilled rather than replaced, so their change
                // subscriptions stay in place.
                mBoundTemplates.Clear();
                foreach (BoundDevice template in mReturnedTemplates)
                {
                    mBoundTemplates.Add(template);
                }
                mTemplateGroups.Clear();
                // A null group list leaves TemplateGroups empty; the response itself must be
                // non-null.
                if (mTemplateGroupListResponse.TemplateGroupList != null)
                {
                    foreach (DeviceGroup group in FromXml<DeviceGroupList>(mTemplateGroupListResponse.TemplateGroupList).GroupList)
                    {
                        mTemplateGroups.Add(group);
                    }
                }
                mTurnOffTemplateApplySummary = mTurnOffTemplateApplySummaryResponse.TurnOffTemplateApplySummary;
                OnPropertyChanged("TurnOffTemplateApplySummary");
            });
        }

        /// <summary>
        /// Sends the template groups and the apply-summary setting to the DSS.
        /// </summary>
        public void SetData()
        {
            // The full TemplateGroups list is sent, then the summary setting. If the first call
            // throws, the second is not sent.
            RunSetData(() =>
            {
                DeviceGroupList groups = new DeviceGroupList();
                groups.GroupList = mTemplateGroups;
                SetTemplateGroupList groupsRequest = new SetTemplateGroupList();
                groupsRequest.TemplateGroupList = ToXml(groups);
                SetTurnOffTemplateApplySummary summaryRequest = new SetTurnOffTemplateApplySummary();
                summaryRequest.TurnOffTemplateApplySummary = mTurnOffTemplateApplySummary;
                IDigitalSendingService client = CachedChannelFactoriesHelper.Instance.GetDigitalSendingServiceClient(false);
                // The call has no result; returning true lets it go through the same
                // WebServiceHelper.Invoke used for calls with a response.
                WebServiceHelper.Invoke(() => { client.SetTemplateGroupList(groupsRequest); return true; });
                WebServiceHelper.Invoke(() => { client.SetTurnOffTemplateApplySummary(summaryRequest); return true; });
            });
        }

        #endregion IDataModel


    }
}
