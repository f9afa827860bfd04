using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;

using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.System.Security;

using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.Web.Services;
using IXVEVO.Dss.App.Web.Services.Data;
using IXVEVO.Dss.App.Web.Services.Framework;
using IXVEVO.Dss.App.Web.Services.KeyService.Data;

using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.App.Web.Services.Folder;
using IXVEVO.Mfp.App.Web.Services.Framework;
using IXVEVO.Mfp.App.Web.Services.UIConfiguration.Data;
using IXVEVO.Mfp.App.Web.Services.UIConfiguration.Data.Constants;
using IXVEVO.Mfp.Pja.Jobs.Folder;

using IXVEVO.Mfp.Vertical.Admin;

using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Constants;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Folder
{
    public partial class ServiceFolderConfigurationDataModel : Framework.DataModel, IQuickSetConfigurationDataModel
    {

        #region Private Data

        private HPTrace _trace = new HPTrace("ServiceFolderConfigurationDataModel");

        private string _folderServiceAddress;

        private FolderServiceData _folderServiceData = null;

        private DependencyObject _thisTab;

        private IntToBooleanConverter _intToBoolConverter = new IntToBooleanConverter();
        private BooleanToHiddenVisibility _boolToHiddenVisibility = new BooleanToHiddenVisibility();

        private FolderJobServiceConfiguration _currentServiceConfiguration = null;

        private CredentialsBinding _credentialsBinding = null;
        private List<IXVEVO.Common.System.Security.CredentialTypes> _supportedCredentialTypes = new List<IXVEVO.Common.System.Security.CredentialTypes> { IXVEVO.Common.System.Security.CredentialTypes.Simple };

        private Dictionary<string, QuickSetDataModel> _loadedQuicksets;
        private Dictionary<string, QuickSetDataModel> _addedQuicksets;
        private Dictionary<string, QuickSetDataModel> _removedQuicksets;
        private Dictionary<string, QuickSetDataModel> _modifiedQuicksets;

        private ObservableCollection<QuickSetDataModel> _currentQuickSetCollection;

        private QuickSetDataModel _selectedQuickSet = null;

        private Int32 _loadedQuickSetCount = 0;

        private FolderJobServiceConfigurationBinding _serviceConfigurationBinding = null;

        private DataModelConflictHelper _conflictHelper = new DataModelConflictHelper();

        private IConflictMonitor _serviceFolderConfigurationConflictMonitor;


        #endregion Private Data

        #region Public Properties



        public FolderJobServiceConfiguration CurrentServiceConfiguration { get { return _currentServiceConfiguration; } }

        public CredentialsBinding CredentialsBinding { get { return _credentialsBinding; } }

        public List<IXVEVO.Common.System.Security.CredentialTypes> SupportedCredentialTypes { get { return _supportedCredentialTypes; } }

        public FolderJobServiceConfigurationBinding ServiceConfigurationBinding { get { return _serviceConfigurationBinding; } }

        public IConflictMonitor ServiceFolderConfigurationConflictMonitor { get { return _serviceFolderConfigurationConflictMonitor; } }

        public override bool Dirty
        {
            get
            {

                bool eSignatureDirty = false;
                _dirtyMap.Clear();

                if (_serviceConfigurationBinding != null)
                {

                    eSignatureDirty = _serviceConfigurationBinding.Dirty;

                    if (eSignatureDirty == true)
                    {
                        _dirtyMap.Add("ServiceConfigurationBinding");
                        _trace.WriteTrace(TraceLevel.Info, "ServiceConfigurationBinding dirty");
                    }

                }


                if (_credentialsBinding.Dirty == true)
                {
                    _dirtyMap.Add("CredentialsBinding");
                    _trace.WriteTrace(TraceLevel.Info, "ServiceCredentialsType changed");
                }

                foreach (string errorMessage in _errorConflictMap.Keys)
                {
                    _trace.WriteTrace(TraceLevel.Info, "ErrorConflict: " + errorMessage);
                }

                return ((_dirtyMap.Count > 0) | eSignatureDirty);
            }
        }

        /**************************************************************************
        * Method:       HasErrorConflict
        * Description:  Report current errors associated with Data Binding ValidationRules
        *                 - errors associated with field-entry 'dirty' flags are NOT included
        *                 - errors associated with quick-set registration are NOT included
        **************************************************************************/

        public override bool HasErrorConflict
        {
            get
            {
                bool hasError = false;

                _errorConflictMap.Clear();

                foreach (string dirty in _dirtyMap)
                {
                    foreach (string conflictCtrlID in _conflictHelper.GetBindingControls(this.GetType().ToString(), dirty))
                        _serviceFolderConfigurationConflictMonitor.GetErrorState(conflictCtrlID, ref _errorConflictMap);
                }

                foreach (KeyValuePair<string, QuickSetDataModel> pair in _modifiedQuicksets)
                {
                    foreach (string bindingPropertyName in _dirtyMap)
                    {
                        foreach (string controlName in DataModelConflictHelper.GetControlsFromQuickSetDm(global::IXVEVO.Mfp.Pja.Types.QuickSetType.Folder, bindingPropertyName))
                        {
                            _serviceFolderConfigurationConflictMonitor.GetErrorState(controlName, ref _errorConflictMap);
                        }
                    }
                }

                foreach (KeyValuePair<string, QuickSetDataModel> pair in _addedQuicksets)
                {
                    foreach (string bindingPropertyName in _dirtyMap)
                    {
                        foreach (string controlName in DataModelConflictHelper.GetControlsFromQuickSetDm(global::IXVEVO.Mfp.Pja.Types.QuickSetType.Folder, bindingPropertyName))
                        {
                            _serviceFolderConfigurationConflictMonitor.GetErrorState(controlName, ref _errorConflictMap);
                        }
                    }
                }
                foreach (KeyValuePair<string, QuickSetDataModel> pair in _removedQuicksets)
                {
                    foreach (string bindingPropertyName in _dirtyMap)
                    {
                        foreach (string controlName in DataModelConflictHelper.GetControlsFromQuickSetDm(global::IXVEVO.Mfp.Pja.Types.QuickSetType.Folder, bindingPropertyName))
                        {
                            _serviceFolderConfigurationConflictMonitor.GetErrorState(controlName, ref _errorConflictMap);
                        }
                    }
                }


                foreach (string errorMessage in _errorConflictMap.Keys)
                {
                    _trace.WriteTrace(TraceLevel.Info, "Error Conflict: " + errorMessage);
                }

                if (_errorConflictMap.Count > 0)
                    hasError = true;

                return hasError;

            }
        }



        public ObservableCollection<QuickSetDataModel> QuickSetCollection { get { return _currentQuickSetCollection; } }

        public QuickSetDataModel SelectedQuickSet
        {
            get
            {
                return _selectedQuickSet;
            }
            set
            {
                medSetSelectedQuickSet(value);
            }
        }

        public override System.Xml.XmlDocument BatchConfigurationParameters { get { return null; } }

        #endregion Public Properties
    }
}
