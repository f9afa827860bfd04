/*
 * Backs the folder service tab. It holds the service's credentials binding, its job service
 * configuration binding, and the folder quick sets shown in the tab. Quick set edits are recorded
 * by name in three dictionaries (added, removed, modified), beside a dictionary of loaded ones, so
 * Dirty can tell a save is needed without comparing every setting. Reading Dirty rebuilds the
 * dirty map from the two bindings and the quick set records. HasErrorConflict then uses that map
 * to choose the controls to check, so Dirty must be read first for its result to be current.
 * CreateNewQuickSet, CopyQuickSet, FinalizeQuickSet and RemoveQuickSets keep the collection and
 * the records in step.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

using IXVEVO.Common.System.Diagnostics;

using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.App.Web.Services.Folder;
using IXVEVO.Mfp.Pja.Jobs.Folder;

using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Folder
{
    public partial class ServiceFolderConfigurationDataModel : Framework.DataModel, IQuickSetConfigurationDataModel
    {

        #region Private Data

        /// <summary>
        /// Trace sink for the Dirty and HasErrorConflict reports and for quick set removals.
        /// </summary>
        private HPTrace _trace = new HPTrace("ServiceFolderConfigurationDataModel");

        /// <summary>
        /// Address the model was created for, kept as the constructor received it.
        /// </summary>
        private string _folderServiceAddress;

        private FolderServiceData _folderServiceData = null;

        /// <summary>
        /// The tab element of the view; the constructor also hands it to the base class as
        /// ViewElement.
        /// </summary>
        private DependencyObject _thisTab;

        private IntToBooleanConverter _intToBoolConverter = new IntToBooleanConverter();
        private BooleanToHiddenVisibility _boolToHiddenVisibility = new BooleanToHiddenVisibility();

        /// <summary>
        /// Job service configuration exposed by CurrentServiceConfiguration; it is null until
        /// assigned.
        /// </summary>
        private FolderJobServiceConfiguration _currentServiceConfiguration = null;

        private CredentialsBinding _credentialsBinding = null;
        /// <summary>
        /// Only Simple credentials are offered for the folder service. The same list object is
        /// passed to the credentials binding and exposed by SupportedCredentialTypes.
        /// </summary>
        private List<IXVEVO.Common.System.Security.CredentialTypes> _supportedCredentialTypes = new List<IXVEVO.Common.System.Security.CredentialTypes> { IXVEVO.Common.System.Security.CredentialTypes.Simple };

        /// <summary>
        /// Quick sets read from the service, keyed by name. FinalizeQuickSet looks a name up here
        /// to decide between modified and added.
        /// </summary>
        private Dictionary<string, QuickSetDataModel> _loadedQuicksets;
        /// <summary>
        /// Quick sets created since the load and then finalized, keyed by name. Removing one of
        /// them only drops it from here.
        /// </summary>
        private Dictionary<string, QuickSetDataModel> _addedQuicksets;
        /// <summary>
        /// Loaded quick sets the user removed, keyed by name, kept so they can be deleted from the
        /// service on save.
        /// </summary>
        private Dictionary<string, QuickSetDataModel> _removedQuicksets;
        /// <summary>
        /// Loaded quick sets finalized after editing, keyed by name.
        /// </summary>
        private Dictionary<string, QuickSetDataModel> _modifiedQuicksets;

        /// <summary>
        /// The quick sets the view lists; changes to it raise collection notifications for the
        /// bound list.
        /// </summary>
        private ObservableCollection<QuickSetDataModel> _currentQuickSetCollection;

        /// <summary>
        /// Backs SelectedQuickSet; null when nothing is selected.
        /// </summary>
        private QuickSetDataModel _selectedQuickSet = null;

        private Int32 _loadedQuickSetCount = 0;

        private FolderJobServiceConfigurationBinding _serviceConfigurationBinding = null;

        /// <summary>
        /// Maps a dirty binding property name to the control IDs whose error state HasErrorConflict
        /// reads.
        /// </summary>
        private DataModelConflictHelper _conflictHelper = new DataModelConflictHelper();

        /// <summary>
        /// Fills the error conflict map with the validation errors of the controls it is asked
        /// about.
        /// </summary>
        private IConflictMonitor _serviceFolderConfigurationConflictMonitor;


        #endregion Private Data

        #region Constructor

        /// <summary>
        /// Creates the folder tab model of the DSS shown in <paramref name="thisTab"/>, for the folder service at
        /// <paramref name="folderServiceAddress"/>: no quick set yet, the service's credentials (of the types it
        /// supports), its job service configuration and the monitor of its conflicts.
        /// </summary>
        public ServiceFolderConfigurationDataModel(string folderServiceAddress, DependencyObject thisTab)
        {
            _folderServiceAddress = folderServiceAddress;
            _thisTab = thisTab;
            ViewElement = thisTab;
            // All four quick set dictionaries start empty, so a new model does not read as dirty
            // on the quick set side until edits are recorded.
            _loadedQuicksets = new Dictionary<string, QuickSetDataModel>();
            _addedQuicksets = new Dictionary<string, QuickSetDataModel>();
            _removedQuicksets = new Dictionary<string, QuickSetDataModel>();
            _modifiedQuicksets = new Dictionary<string, QuickSetDataModel>();
            _currentQuickSetCollection = new ObservableCollection<QuickSetDataModel>();
            // The credentials binding receives the same supported type list, so both report Simple
            // only.
            _credentialsBinding = new CredentialsBinding(_supportedCredentialTypes);
            _serviceConfigurationBinding = new FolderJobServiceConfigurationBinding();
            _serviceFolderConfigurationConflictMonitor = new Fax.ServiceFaxConfigurationConflictMonitor(this);
        }

        #endregion Constructor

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
                // The map is rebuilt on every read, so it reflects only the state at this call;
                // HasErrorConflict relies on it.
                _dirtyMap.Clear();

                if (_serviceConfigurationBinding != null)
                {

                    // eSignatureDirty holds the job service configuration binding's own Dirty; a
                    // null binding counts as clean.
                    eSignatureDirty = _serviceConfigurationBinding.Dirty;

                    if (eSignatureDirty == true)
                    {
                        _dirtyMap.Add("ServiceConfigurationBinding");
                        _trace.WriteTrace(TraceLevel.Info, "ServiceConfigurationBinding dirty");
                    }

                }


                // Unlike the configuration binding, the credentials binding is read without a null
                // check; the constructor always creates it.
                if (_credentialsBinding.Dirty == true)
                {
                    _dirtyMap.Add("CredentialsBinding");
                    _trace.WriteTrace(TraceLevel.Info, "ServiceCredentialsType changed");
                }

                // All quick set changes share one "QuickSetCollection" entry: any recorded add,
                // remove or edit, or any quick set whose own Dirty is true. Example: a single
                // removal and nothing else gives a one-entry map, and Dirty returns true.
                if (_addedQuicksets.Count > 0 || _removedQuicksets.Count > 0 || _modifiedQuicksets.Count > 0 || _currentQuickSetCollection.Any(quickSet => quickSet.Dirty))
                {
                    _dirtyMap.Add("QuickSetCollection");
                }

                // Only traces the conflicts found by the last HasErrorConflict read; the map is
                // not changed here.
                foreach (string errorMessage in _errorConflictMap.Keys)
                {
                    _trace.WriteTrace(TraceLevel.Info, "ErrorConflict: " + errorMessage);
                }

                // True when any part recorded an entry.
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

                // Cleared first so only errors of the current dirty properties remain; a property
                // that is no longer dirty drops its old errors.
                _errorConflictMap.Clear();

                // Precondition: _dirtyMap is filled by Dirty. If Dirty has not been read, or found
                // nothing, no controls are checked and the result is false.
                foreach (string dirty in _dirtyMap)
                {
                    // The helper is keyed by this model's full type name and the dirty property
                    // name. GetErrorState adds any error of that control to the map passed by ref.
                    foreach (string conflictCtrlID in _conflictHelper.GetBindingControls(this.GetType().ToString(), dirty))
                        _serviceFolderConfigurationConflictMonitor.GetErrorState(conflictCtrlID, ref _errorConflictMap);
                }

                // For each recorded modified quick set, the dirty names are also looked up among
                // the Folder quick set controls. The lookups do not depend on which quick set it
                // is, so each recorded quick set repeats them. With no modified quick sets nothing
                // is added.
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

                // The same lookup, run once for each added quick set.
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
                // The same lookup, run once for each removed quick set.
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

                // Any error left in the map, from either kind of lookup, makes the property true.
                if (_errorConflictMap.Count > 0)
                    hasError = true;

                return hasError;

            }
        }



        /// <summary>
        /// The view binds to this same collection, so quick set additions and removals show without
        /// a refresh.
        /// </summary>
        public ObservableCollection<QuickSetDataModel> QuickSetCollection { get { return _currentQuickSetCollection; } }

        public QuickSetDataModel SelectedQuickSet
        {
            get
            {
                return _selectedQuickSet;
            }
            set
            {
                // Goes through medSetSelectedQuickSet so the view is told of every assignment,
                // null included.
                medSetSelectedQuickSet(value);
            }
        }

        /// <summary>
        /// No batch configuration parameters are sent for the folder service.
        /// </summary>
        public override System.Xml.XmlDocument BatchConfigurationParameters { get { return null; } }

        #endregion Public Properties

        #region IQuickSetConfigurationDataModel

        /// <summary>
        /// Creates a send-to-folder quick set of this model with default settings (no name yet).
        /// </summary>
        public QuickSetDataModel CreateNewQuickSet()
        {
            // The new quick set gets this model as its Parent.
            FolderQuickSetDataModel quickSet = new FolderQuickSetDataModel();
            quickSet.Parent = this;
            return quickSet;
        }

        /// <summary>
        /// Creates a quick set holding copies of the settings of <paramref name="quickSetToCopy"/>, under its name or,
        /// with <paramref name="generateUniqueName"/>, under its name followed by the first number no quick set has.
        /// </summary>
        public QuickSetDataModel CopyQuickSet(QuickSetDataModel quickSetToCopy, bool generateUniqueName)
        {
            QuickSetDataModel copy = CreateNewQuickSet();
            // Settings are cloned only when present; a null data source leaves the copy with its
            // own default settings.
            if (quickSetToCopy.QuickSetSettings.DataSource != null)
            {
                copy.QuickSetSettings.DataSource = (IXVEVO.Mfp.App.Framework.JobTicketCatalog.IScanProfileCatalogItem)quickSetToCopy.QuickSetSettings.DataSource.Clone();
            }
            if (quickSetToCopy.CommonJobSettings.DataSource != null)
            {
                copy.CommonJobSettings.DataSource = (IXVEVO.Mfp.Pja.Jobs.DigitalSend.IDigitalSendJobIntent)quickSetToCopy.CommonJobSettings.DataSource.Clone();
            }
            copy.Name = quickSetToCopy.Name;
            copy.Description = quickSetToCopy.Description;
            // Each candidate is built from the source name, not from the last candidate. Example:
            // with "Scan" and "Scan (1)" in the collection, the loop tries "Scan (1)" and then
            // settles on "Scan (2)". Without generateUniqueName the loop never runs, so the copy
            // keeps the source name even when it is in use.
            for (int number = 1; generateUniqueName && QuickSetNameValidation.IsNameInUse(_currentQuickSetCollection, copy.Name); number++)
            {
                copy.Name = quickSetToCopy.Name + " (" + number + ")";
            }
            return copy;
        }

        /// <summary>
        /// Removes <paramref name="quickSetsToRemove"/>: a quick set added since the load is forgotten, a loaded one is
        /// removed from the service when the settings are saved.
        /// </summary>
        public void RemoveQuickSets(List<QuickSetDataModel> quickSetsToRemove)
        {
            foreach (QuickSetDataModel quickSet in quickSetsToRemove)
            {
                // The key comes from the quick set's current name, which decides the records it is
                // found in.
                string key = QuickSetKey(quickSet);
                _currentQuickSetCollection.Remove(quickSet);
                // A pending edit of a removed quick set is dropped so it is not saved.
                _modifiedQuicksets.Remove(key);
                // A quick set added since the load is only forgotten. Any other is recorded for
                // deletion from the service, overwriting an earlier record under the same name.
                if (!_addedQuicksets.Remove(key))
                {
                    _removedQuicksets[key] = quickSet;
                }
                _trace.WriteTrace(TraceLevel.Info, "Quick set removed: " + key);
            }
            // When the selected quick set was among those removed, the selection is cleared
            // through the property so the change notification is raised.
            if (_selectedQuickSet != null && !_currentQuickSetCollection.Contains(_selectedQuickSet))
            {
                SelectedQuickSet = null;
            }
        }

        /// <summary>
        /// Puts the edited name and description into the quick set itself and records it as added (a new quick set,
        /// put into the collection) or modified (a loaded one).
        /// </summary>
        public void FinalizeQuickSet(QuickSetDataModel quickSetToFinalize)
        {
            // The name and description are copied into the data source only when settings exist.
            if (quickSetToFinalize.QuickSetSettings.DataSource != null)
            {
                quickSetToFinalize.QuickSetSettings.DataSource.Name = quickSetToFinalize.Name;
                quickSetToFinalize.QuickSetSettings.DataSource.Description = quickSetToFinalize.Description;
            }
            string key = QuickSetKey(quickSetToFinalize);
            // The lookup is by name: a loaded quick set finalized under a new name is not found
            // here and is recorded as added.
            if (_loadedQuicksets.ContainsKey(key))
            {
                _modifiedQuicksets[key] = quickSetToFinalize;
            }
            else
            {
                _addedQuicksets[key] = quickSetToFinalize;
            }
            // The Contains check prevents a second entry when an existing quick set is finalized
            // again.
            if (!_currentQuickSetCollection.Contains(quickSetToFinalize))
            {
                _currentQuickSetCollection.Add(quickSetToFinalize);
            }
        }

        /// <summary>
        /// Selects <paramref name="quickSet"/> and tells the view.
        /// </summary>
        private void medSetSelectedQuickSet(QuickSetDataModel quickSet)
        {
            _selectedQuickSet = quickSet;
            // Raised after the field is set, so handlers read the new selection.
            OnPropertyChanged("SelectedQuickSet");
        }

        /// <summary>
        /// A quick set is recorded under its name.
        /// </summary>
        private static string QuickSetKey(QuickSetDataModel quickSet)
        {
            // A quick set with no name is recorded under the empty string, so all unnamed quick
            // sets share one record.
            return quickSet.Name ?? String.Empty;
        }

        #endregion IQuickSetConfigurationDataModel
    }
}
