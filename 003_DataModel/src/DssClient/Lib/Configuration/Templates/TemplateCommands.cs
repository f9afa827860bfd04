/*
 * Turns the template buttons of the configuration utility into commands over one shared
 * TemplateDataModel. Each command reads that model's selected template or groups, and its
 * can-execute check keeps it disabled until a template is chosen; the grouping commands also need
 * at least one group. Add, copy and edit do not call the server at once. They set the model's new
 * and copy flags, prefill the name and description, and raise an event so the view opens the add
 * dialog. The dialog's Ok command then runs SaveTemplate, which uses those flags to copy, create
 * or rename the template, puts it to the DSS, and raises events to show and hide a wait window
 * around the work.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.ServiceModel;
using IXVEVO.Dss.App.Web.Services;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.App.Web.Services.DigitalSendServiceData.Gen.Data;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Templates
{
    /// <summary>
    /// Command Interface class for Templates.
    /// All Commands are bound to this Interface
    /// </summary>
    public class TemplateCommands : Framework.DataModel //implements INotifyPropertyChanged
    {
        #region Constants

        #endregion

        #region Delegates

        /// <summary>
        /// Signatures of the window events below. The only data they carry is the sender: the
        /// configure event passes the selected template, and the others pass this object.
        /// </summary>
        public delegate void CloseAddTemplateWindowHandler(object sender, EventArgs e);
        public delegate void ClosePleaseWaitWindowHandler(object sender, EventArgs e);
        public delegate void OpenAddTemplateWindowHandler(object sender, EventArgs e);
        public delegate void OpenConfigureTemplateWindowHandler(object sender, EventArgs e);
        public delegate void OpenPleaseWaitWindowHandler(object sender, EventArgs e);

        #endregion

        #region Private Data Members

        /// <summary>
        /// The model these commands act on, linked both ways: the model creates this object in its
        /// constructor and passes itself in, and every command reads or changes its selection,
        /// flags and template lists.
        /// </summary>
        private TemplateDataModel mTemplateDataModel = null;
        private RelayCommand mAddTemplateCommand = null; //used to execute Add New Template To the list
        private RelayCommand mRemoveTemplateCommand = null; //used to execute Delete Template
        private RelayCommand mRemoveTemplateFromGroupCommand = null; //used to remove a template from a group
        private RelayCommand mAddTemplateToGroupCommand = null; //used to add a group to a template
        private RelayCommand mEditTemplateCommand = null; //used to edit the selected property
        private RelayCommand mCopyTemplateCommand = null; //used to copy the selected template
        private RelayCommand mConfigureTemplateCommand = null; //used to configure the selected template
        private RelayCommand mOkTemplateCommand = null; //used to save a new template to the templates
        private OpenConfigureTemplateWindowHandler mOpenConfigureTemplateWindowHandler = null;
        private OpenAddTemplateWindowHandler mOpenAddTemplateWindowHandler = null;
        private CloseAddTemplateWindowHandler mCloseAddTemplateWindowHandler = null;
        private OpenPleaseWaitWindowHandler mOpenPleaseWaitWindowHandler = null;
        private ClosePleaseWaitWindowHandler mClosePleaseWaitWindowHandler = null;
        /// <summary>
        /// Name and description typed in the add dialog. OpenTemplateWindow prefills them and
        /// SaveTemplate writes them onto the template. The Ok command stays disabled while the name
        /// is null or empty.
        /// </summary>
        private string mTemplateName;
        private string mTemplateDescription;
        /// <summary>
        /// Per-feature choices from the add dialog. Only a new template reads them, through
        /// EnabledFeatures; a copy or an edit does not use them.
        /// </summary>
        private FeatureStatus mEmailFeatureStatus;
        private FeatureStatus mFaxFeatureStatus;
        private FeatureStatus mFolderFeatureStatus;
        private FeatureStatus mAddressingFeatureStatus;
        private FeatureStatus mAuthenticationFeatureStatus;
        private FeatureStatus mWorkflowFeatureStatus;
        private FeatureStatus mGeneralFeatureStatus;
        private FeatureStatus mPreferenceFeatureStatus;
        private FeatureStatus mSharePointFeatureStatus;

        #endregion

        #region Public data Members

        public string TemplateName
        {
            get { return mTemplateName; }
            set { mTemplateName = value; }
        }
        public string TemplateDescription
        {
            get { return mTemplateDescription; }
            set { mTemplateDescription = value; }
        }
        public FeatureStatus EmailFeatureStatus
        {
            get { return mEmailFeatureStatus; }
            set { mEmailFeatureStatus = value; }
        }
        public FeatureStatus FaxFeatureStatus
        {
            get { return mFaxFeatureStatus; }
            set { mFaxFeatureStatus = value; }
        }
        public FeatureStatus FolderFeatureStatus
        {
            get { return mFolderFeatureStatus; }
            set { mFolderFeatureStatus = value; }
        }
        public FeatureStatus AddressingFeatureStatus
        {
            get { return mAddressingFeatureStatus; }
            set { mAddressingFeatureStatus = value; }
        }
        public FeatureStatus AuthenticationFeatureStatus
        {
            get { return mAuthenticationFeatureStatus; }
            set { mAuthenticationFeatureStatus = value; }
        }
        public FeatureStatus WorkflowFeatureStatus
        {
            get { return mWorkflowFeatureStatus; }
            set { mWorkflowFeatureStatus = value; }
        }
        public FeatureStatus GeneralFeatureStatus
        {
            get { return mGeneralFeatureStatus; }
            set { mGeneralFeatureStatus = value; }
        }
        public FeatureStatus PreferenceFeatureStatus
        {
            get { return mPreferenceFeatureStatus; }
            set { mPreferenceFeatureStatus = value; }
        }
        public FeatureStatus SharePointFeatureStatus
        {
            get { return mSharePointFeatureStatus; }
            set { mSharePointFeatureStatus = value; }
        }

        #endregion

        /// <summary>
        /// False while the model is exporting a template, so the feature choices are shown but
        /// cannot be changed.
        /// </summary>
        public bool IsFeatureEditable { get { return (!mTemplateDataModel.IsExportTemplate); } }

        /// <summary>
        /// This property and the visibility properties below it all read DeviceForExport, so the
        /// model must have that device set before the view binds to them.
        /// </summary>
        public Visibility IsPreferenceFeatureVisible
        {
            get { return mTemplateDataModel.DeviceForExport.IsPreferencesSupported() ? Visibility.Visible : Visibility.Collapsed; }
        }

        public Visibility IsSharePointFeatureVisible
        {
            // Shown when any device feature has this fixed UniqueId, which is the same value as
            // TemplateDataModel.SharePointUniqueId. A device with no matching feature collapses
            // the SharePoint choice.
            get { return Array.Exists(mTemplateDataModel.DeviceForExport.DeviceFeatures, o => o.UniqueId == "9df1769f-23a3-4722-9564-b2cad950f67a") ? Visibility.Visible : Visibility.Collapsed; }
        }

        public Visibility IsFolderFeatureVisible
        {
            // Matched by feature name rather than by id, against the folder access name kept in
            // AppConstants.
            get { return Array.Exists(mTemplateDataModel.DeviceForExport.DeviceFeatures, df => df.FeatureName == AppConstants.DeviceFeatures.FolderAccessFeatureName) ? Visibility.Visible : Visibility.Collapsed; }
        }

        public Visibility IsPasswordWarningVisible
        {
            // Shown when at least one function of any feature needs an admin credential; a device
            // with no such function collapses the warning.
            get { return Array.Exists(mTemplateDataModel.DeviceForExport.DeviceFeatures, df1 => df1.DeviceFunctions.Exists(df2 => df2.AdminCredentialRequired)) ? Visibility.Visible : Visibility.Collapsed; }
        }

        #region Event Handlers for Local events (Events within Tab Control, implemented by Closures in .xaml.cs file)

        /// <summary>
        /// Raised by the commands. With no handler attached, the null-conditional calls do nothing,
        /// so a command still runs but no window appears.
        /// </summary>
        public event OpenConfigureTemplateWindowHandler OpenConfigureTemplateWindow;
        public event OpenAddTemplateWindowHandler OpenAddTemplateWindow;
        public event CloseAddTemplateWindowHandler CloseAddTemplateWindow;
        public event OpenPleaseWaitWindowHandler OpenPleaseWaitWindow;
        public event ClosePleaseWaitWindowHandler ClosePleaseWaitWindow;

        #endregion

        #region Commands exported by this Interface

        /// <summary>
        /// Command interfce for the Add Template button
        /// </summary>
        public ICommand AddTemplateCommand { get { return mAddTemplateCommand; } }

        /// <summary>
        /// Command interfce for the Remove Template button
        /// </summary>
        public ICommand RemoveTemplateCommand { get { return mRemoveTemplateCommand; } }

        /// <summary>
        /// Command interfce for the Remove Template From Group button
        /// </summary>
        public ICommand RemoveTemplateFromGroupCommand { get { return mRemoveTemplateFromGroupCommand; } }

        /// <summary>
        /// Command interfce for the Add Template To Group button
        /// </summary>
        public ICommand AddTemplateToGroupCommand { get { return mAddTemplateToGroupCommand; } }

        /// <summary>
        /// Command interfce for the Edit Template button
        /// </summary>
        public ICommand EditTemplateCommand { get { return mEditTemplateCommand; } }

        /// <summary>
        /// Command interfce for the Copy Template button
        /// </summary>
        public ICommand CopyTemplateCommand { get { return mCopyTemplateCommand; } }

        /// <summary>
        /// Command interfce for the Configure Template button
        /// </summary>
        public ICommand ConfigureTemplateCommand { get { return mConfigureTemplateCommand; } }

        /// <summary>
        /// Command interfce for the Ok button on the Add Template Window
        /// </summary>
        public ICommand OkTemplateCommand { get { return mOkTemplateCommand; } }

        #endregion

        /// <summary>
        /// Creates the commands that add, copy, edit, configure, remove and group the templates of <paramref name="templateDataModel"/>.
        /// </summary>
        public TemplateCommands(TemplateDataModel templateDataModel)
        {
            mTemplateDataModel = templateDataModel;
            // Shared can-execute check. Copy, edit, configure and remove stay disabled until a
            // template is selected, which also keeps their actions from reading a null
            // SelectedTemplate.
            Predicate<object> templateSelected = parameter => mTemplateDataModel.SelectedTemplate != null;
            // Add needs no selection and starts with an empty name and description. Its flags (new
            // true, copy false) lead SaveTemplate to its CreateTemplate branch.
            mAddTemplateCommand = new RelayCommand(parameter => OpenTemplateWindow(true, false, string.Empty, string.Empty));
            // Copy sets both flags to true and prefills the source's name and description.
            // SaveTemplate tests the copy flag first, so it calls CopyTemplate rather than
            // CreateTemplate.
            mCopyTemplateCommand = new RelayCommand(parameter => OpenTemplateWindow(true, true, mTemplateDataModel.SelectedTemplate.DeviceName, mTemplateDataModel.SelectedTemplate.AdditionalInfo), templateSelected);
            // Edit sets both flags to false, so SaveTemplate skips both service calls and only
            // renames the selected template before putting it back.
            mEditTemplateCommand = new RelayCommand(parameter => OpenTemplateWindow(false, false, mTemplateDataModel.SelectedTemplate.DeviceName, mTemplateDataModel.SelectedTemplate.AdditionalInfo), templateSelected);
            mConfigureTemplateCommand = new RelayCommand(parameter => OpenConfigureTemplateWindow?.Invoke(mTemplateDataModel.SelectedTemplate, EventArgs.Empty), templateSelected);
            // Ok is enabled once a name is typed; an empty description is allowed.
            mOkTemplateCommand = new RelayCommand(parameter => SaveTemplate(), parameter => !string.IsNullOrEmpty(mTemplateName));
            mRemoveTemplateCommand = new RelayCommand(parameter => RemoveTemplate(), templateSelected);
            // The grouping commands also require at least one selected group, so the button is
            // disabled whenever there is no group to change.
            mAddTemplateToGroupCommand = new RelayCommand(parameter => SetTemplateInSelectedGroups(true), parameter => mTemplateDataModel.SelectedTemplate != null && mTemplateDataModel.SelectedGroups.Count > 0);
            mRemoveTemplateFromGroupCommand = new RelayCommand(parameter => SetTemplateInSelectedGroups(false), parameter => mTemplateDataModel.SelectedTemplate != null && mTemplateDataModel.SelectedGroups.Count > 0);
        }

        /// <summary>
        /// Sets the mode flags and the prefilled text before raising OpenAddTemplateWindow, so both
        /// the dialog and the later SaveTemplate see the mode chosen by the pressed button.
        /// </summary>
        private void OpenTemplateWindow(bool isNewTemplate, bool isTemplateCopy, string name, string description)
        {
            mTemplateDataModel.IsNewTemplate = isNewTemplate;
            mTemplateDataModel.IsTemplateCopy = isTemplateCopy;
            mTemplateName = name;
            mTemplateDescription = description;
            OpenAddTemplateWindow?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// A new template is created by the DSS with the enabled features (a copy from the selected template); an edited
        /// template gets its new name and description. The result is put to the DSS's template resource.
        /// </summary>
        private void SaveTemplate()
        {
            // The wait window opens before any service call, and the finally block closes it even
            // when a call throws.
            OpenPleaseWaitWindow?.Invoke(this, EventArgs.Empty);
            try
            {
                IDigitalSendingService client = CachedChannelFactoriesHelper.Instance.GetDigitalSendingServiceClient(false);
                BoundDevice template = mTemplateDataModel.SelectedTemplate;
                // Copy is tested before new because the copy command sets both flags.
                if (mTemplateDataModel.IsTemplateCopy)
                {
                    CopyTemplateRequest request = new CopyTemplateRequest();
                    request.TemplateId = template.NetworkID;
                    // The server makes the copy from the selected template's NetworkID and returns
                    // it. From here on the returned template, not the source, is named and saved.
                    template = WebServiceHelper.Invoke(() => client.CopyTemplate(request)).BoundDevice;
                    // Adding to BoundTemplates fires the model's change handler, which rebuilds
                    // FilteredTemplates so the list shows the new template.
                    mTemplateDataModel.BoundTemplates.Add(template);
                }
                else if (mTemplateDataModel.IsNewTemplate)
                {
                    CreateTemplateRequest request = new CreateTemplateRequest();
                    request.EnabledFeatures = EnabledFeatures();
                    template = WebServiceHelper.Invoke(() => client.CreateTemplate(request)).BoundDevice;
                    mTemplateDataModel.BoundTemplates.Add(template);
                }
                // In all three modes the name and description come from the dialog. For an edit,
                // this changes the selected object in place before the put.
                template.DeviceName = mTemplateName;
                template.AdditionalInfo = mTemplateDescription;
                // Serializes the whole template and puts it to the DSS Template resource. If this
                // throws, CloseAddTemplateWindow is not raised and the dialog stays open.
                WebServiceHelper.PutResource(new EndpointAddress(DigitalSendingServiceProxy.ServiceAddress), IXVEVO.Dss.App.Web.Framework.DssResourceUriConstants.Template, ToXml(template));
                // Selecting the saved template keeps the selection-based commands pointing at it.
                mTemplateDataModel.SelectedTemplate = template;
                CloseAddTemplateWindow?.Invoke(this, EventArgs.Empty);
            }
            finally
            {
                ClosePleaseWaitWindow?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The product features of the feature statuses set to enabled.
        /// </summary>
        private ProductFeatures[] EnabledFeatures()
        {
            // Builds the list in a fixed order from the enabled statuses. For example, email and
            // fax enabled with the rest not gives [email, fax]; with none enabled the result is an
            // empty array, not null.
            System.Collections.Generic.List<ProductFeatures> features = new System.Collections.Generic.List<ProductFeatures>();
            if (mEmailFeatureStatus == FeatureStatus.enabled) features.Add(ProductFeatures.email);
            if (mFaxFeatureStatus == FeatureStatus.enabled) features.Add(ProductFeatures.fax);
            if (mFolderFeatureStatus == FeatureStatus.enabled) features.Add(ProductFeatures.folder);
            if (mAddressingFeatureStatus == FeatureStatus.enabled) features.Add(ProductFeatures.addressing);
            if (mAuthenticationFeatureStatus == FeatureStatus.enabled) features.Add(ProductFeatures.authentication);
            if (mGeneralFeatureStatus == FeatureStatus.enabled) features.Add(ProductFeatures.general);
            if (mSharePointFeatureStatus == FeatureStatus.enabled) features.Add(ProductFeatures.sharePoint);
            return features.ToArray();
        }

        /// <summary>
        /// Removes the selected template from the DSS and from the templates.
        /// </summary>
        private void RemoveTemplate()
        {
            // Taken before the call so that the same object is removed from the list afterwards.
            BoundDevice template = mTemplateDataModel.SelectedTemplate;
            RemoveAdaptedDeviceRequest request = new RemoveAdaptedDeviceRequest();
            request.BoundDeviceInfo = template.NetworkID;
            IDigitalSendingService client = CachedChannelFactoriesHelper.Instance.GetDigitalSendingServiceClient(false);
            // The server removal comes first. If it throws, the local list and the selection are
            // left as they were.
            WebServiceHelper.Invoke(() => client.RemoveAdaptedDevice(request));
            mTemplateDataModel.BoundTemplates.Remove(template);
            // Clearing the selection disables every command that needs one.
            mTemplateDataModel.SelectedTemplate = null;
        }

        /// <summary>
        /// Puts the selected template in (or takes it out of) the selected template groups and sends the groups to the DSS.
        /// </summary>
        private void SetTemplateInSelectedGroups(bool inGroup)
        {
            // Templates are kept in a group by NetworkID, so each group's Devices list holds ids,
            // not template objects.
            string templateId = mTemplateDataModel.SelectedTemplate.NetworkID;
            foreach (DeviceGroup group in mTemplateDataModel.SelectedGroups)
            {
                // A group with no device list gets an empty one, so Contains, Add and Remove need
                // no null checks.
                if (group.Devices == null)
                {
                    group.Devices = new System.Collections.ObjectModel.Collection<string>();
                }
                // Adding skips a group that already holds the id, so pressing Add twice leaves a
                // single entry. Removing an id that is not there changes nothing.
                if (inGroup && !group.Devices.Contains(templateId))
                {
                    group.Devices.Add(templateId);
                }
                else if (!inGroup)
                {
                    group.Devices.Remove(templateId);
                }
            }
            // After all selected groups are changed, SetData sends the model's template group list
            // and the apply-summary setting to the DSS in one pass.
            mTemplateDataModel.SetData();
        }
    }
}
