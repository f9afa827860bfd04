/*
 * Binding for one folder quick set destination: a Windows share, a Novell share or an FTP site. It
 * keeps two settings objects, the current one the view edits and a loaded one the Dirty check
 * compares against. Some values (UNC path, display name, sign-in credential choices) are
 * auto-properties on this binding; others (the FTP fields and the credentials) live in the current
 * settings object. Dirty rebuilds its map of changed property names on each read. It checks the
 * common fields first, then only the group for the selected destination type.
 */
using System.Collections.Generic;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.Pja.Folder;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.System.Security;
using System.Windows.Controls;
using System.Windows.Data;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Folder
{
    public class MixedFolderDestinationBinding : Framework.DataModel
    {
        #region Constants

        private const string MIXED_FOLDER_DEST_KEY = "MixedFolderDestination";

        #endregion Constants

        #region Private Data

        private HPTrace _trace = new HPTrace("MixedFolderDestinationBinding");

        /// <summary>
        /// Edited values; FtpPort, FtpServer and FtpPath read and write straight through to it.
        /// </summary>
        private MixedFolderDestinationSettingsSource _currentSettings = new MixedFolderDestinationSettingsSource();

        /// <summary>
        /// Values as loaded, the base of every Dirty comparison. It is a fresh object until loaded,
        /// so until then it holds that type's defaults.
        /// </summary>
        private MixedFolderDestinationSettingsSource _loadedSettings = new MixedFolderDestinationSettingsSource();

        private FtpDestination _ftpDestination;
        /// <summary>
        /// The System.Windows.Shares Special Case when saving to UNC path
        /// </summary>
        private MsShareDestination _windowsDestination;
        /// <summary>
        /// The General Case when saving to UNC path
        /// </summary>
        private NovellDestination _novellDestination;

        private MixedFolderDestinationTypeToBoolean _folderDestinationTypeToBooleanConverter = new MixedFolderDestinationTypeToBoolean();

        private IConfiguredCredential _configuredCredential = null;
        /// <summary>
        /// Credential types a share destination can use: Simple, Domain and Novell.
        /// </summary>
        private List<CredentialTypes> _supportedCredentialTypes = new List<CredentialTypes> { CredentialTypes.Simple, CredentialTypes.Domain, CredentialTypes.Novell };
        /// <summary>
        /// A list holding Simple only, for destinations limited to that type.
        /// </summary>
        private List<CredentialTypes> _simpleCredentialTypeOnly = new List<CredentialTypes> { CredentialTypes.Simple };

        // EXPANDER Controls
        private Expander _mixedFolderDestinationControlsExpander;

        //Controls that could potentially be in conflict.  Need to check
        //to see if a conflict expander is in the collapsed state.  If it is, then
        //expand the expander and re-validate.
        private List<string> _mixedFolderDestinationControlsPossiblyInConflict;

        // Contains distinct controls and their corresponding expanders that
        // contain the controls.  Check to see if ALL controls in list are
        // valid before expanding the expander.
        private Dictionary<Expander, List<string>> _expanderConflicts;


        // This helper class is used to see if a list of binding properties
        // are associated with a list of controlIDs.
        private DataModelConflictHelper _conflictHelper = new DataModelConflictHelper();

        private IConflictMonitor _mixedFolderDestinationConflictMonitor;

        private MixedFolderDestination _dataSource;
        private MixedFolderDestinationType _destinationType;
        private CredentialsBinding _credentialsBinding;
        /// <summary>
        /// Folder quick set that owns this destination, as assigned through ParentDataModel.
        /// </summary>
        private FolderQuickSetDataModel _parentDataModel;
        private bool _saveToStandardShare;
        private bool _saveToFtp;
        private bool _mfpQuickSet;

        private ISimpleCredential _cachedSimpleCredential;
        private IDomainCredential _chachedDomainCredential;

        /// <summary>
        /// Binding expressions keyed by name; the constructor creates the dictionary empty.
        /// </summary>
        private Dictionary<string, BindingExpressionBase> _monitoredBindingExpressions;

        #endregion Private Data

        #region Constructor

        /// <summary>
        /// Creates the binding; the credentials it shows are those of its current settings.
        /// </summary>
        public MixedFolderDestinationBinding()
        {
            // CredentialsBinding exposes the current settings' credentials binding, so view edits
            // reach the current settings and Dirty compares them with the loaded ones.
            _credentialsBinding = _currentSettings.CredentialsBinding;
            _mixedFolderDestinationControlsPossiblyInConflict = new List<string>();
            _expanderConflicts = new Dictionary<Expander, List<string>>();
            _monitoredBindingExpressions = new Dictionary<string, BindingExpressionBase>();
        }

        #endregion Constructor

        #region Public Properties

        public IConflictMonitor MixedFolderDestinationConflictMonitor { get { return _mixedFolderDestinationConflictMonitor; } }


        public MixedFolderDestination DataSource { get { return _dataSource; } set { _dataSource = value; } }

        public MixedFolderDestinationType DestinationType { get { return _destinationType; } set { _destinationType = value; } }


        /// <summary>
        /// Not kept in the settings object; Dirty compares it with the loaded UncPath.
        /// </summary>
        public string UncPath { get; set; }

        public string UncPathSuffix { get; set; }

        public bool RestrictSubFolderAccessToUser { get; set; }

        public string DisplayName { get; set; }

        public bool AllowDirectoryCreation { get; set; }


        /// <summary>
        /// Passes straight through to the current settings, unlike the UNC properties above.
        /// </summary>
        public int FtpPort { get { return _currentSettings.FtpPort; } set { _currentSettings.FtpPort = value; } }
        public string FtpServer { get { return _currentSettings.FtpServer; } set { _currentSettings.FtpServer = value; } }
        public string FtpPath { get { return _currentSettings.FtpPath; } set { _currentSettings.FtpPath = value; } }
        /// <summary>
        /// An auto-property that is not part of the dirty check.
        /// </summary>
        public string FtpPathSuffix { get; set; }

        /// <summary>
        /// The three sign-in choices are compared, each on its own, only for the share and FTP
        /// destination types.
        /// </summary>
        public bool UseSignInCredentials { get; set; }
        public bool UseCommonSignInCredentials { get; set; }
        public bool UseTheseSignInCredentials { get; set; }

        public CredentialsBinding CredentialsBinding { get { return _credentialsBinding; } }

        public FolderQuickSetDataModel ParentDataModel { get { return _parentDataModel; } set { _parentDataModel = value; } }

        public bool SaveToStandardShare { get { return _saveToStandardShare; } set { _saveToStandardShare = value; } }
        public bool SaveToFtp { get { return _saveToFtp; } set { _saveToFtp = value; } }
        public bool MfpQuickSet { get { return _mfpQuickSet; } set { _mfpQuickSet = value; } }

        public override bool Dirty
        {
            get
            {
                // Rebuilt from scratch on every read; each entry names a property that differs
                // from its loaded value.
                _dirtyMap.Clear();

                if (DisplayName != _loadedSettings.DisplayName)
                    _dirtyMap.Add("DisplayName");

                if (RestrictSubFolderAccessToUser != _loadedSettings.RestrictSubFolderAccessToUser)
                    _dirtyMap.Add("RestrictSubFolderAccessToUser");

                // A type change is recorded, and the checks below still run for the new type
                // against the loaded values of that group.
                if (DestinationType != _loadedSettings.DestinationType)
                    _dirtyMap.Add("DestinationType");

                if (AllowDirectoryCreation != _loadedSettings.AllowDirectoryCreation)
                    _dirtyMap.Add("AllowDirectoryCreation");

                /* Standard Share Destination &  Novell File System Destination */
                if (DestinationType == MixedFolderDestinationType.WindowsDestination
                  || DestinationType == MixedFolderDestinationType.NovellDestination)
                {
                    // The UNC path and credential checks apply to both Windows and Novell
                    // destinations.
                    if (UncPath != _loadedSettings.UncPath)
                        _dirtyMap.Add("UncPath");

                    // A changed credential type is recorded once, and the user name and password
                    // are then not compared, since they belong to different credentials.
                    if (_currentSettings.CredentialsBinding.CredentialType != _loadedSettings.CredentialsBinding.CredentialType)
                        _dirtyMap.Add("CredentialsBinding.CredentialType");
                    else
                        switch (_currentSettings.CredentialsBinding.CredentialType)
                        {
                            // When the type matches, user name and password are compared as read
                            // through the slot of that type, giving dotted entries such as
                            // "CredentialsBinding.UserName".
                            case CredentialTypes.Simple:
                                {
                                    if (_currentSettings.CredentialsBinding.UserName != _loadedSettings.CredentialsBinding.UserName)
                                        _dirtyMap.Add("CredentialsBinding.UserName");

                                    // Passwords are compared with the != operator of their type.
                                    if (_currentSettings.CredentialsBinding.Password != _loadedSettings.CredentialsBinding.Password)
                                        _dirtyMap.Add("CredentialsBinding.Password");

                                    break;
                                }
                            case CredentialTypes.Domain:
                                {
                                    if (_currentSettings.CredentialsBinding.UserName != _loadedSettings.CredentialsBinding.UserName)
                                        _dirtyMap.Add("CredentialsBinding.UserName");

                                    if (_currentSettings.CredentialsBinding.Password != _loadedSettings.CredentialsBinding.Password)
                                        _dirtyMap.Add("CredentialsBinding.Password");

                                    break;
                                }
                            case CredentialTypes.Novell:
                                {
                                    if (_currentSettings.CredentialsBinding.UserName != _loadedSettings.CredentialsBinding.UserName)
                                        _dirtyMap.Add("CredentialsBinding.UserName");

                                    if (_currentSettings.CredentialsBinding.Password != _loadedSettings.CredentialsBinding.Password)
                                        _dirtyMap.Add("CredentialsBinding.Password");

                                    break;
                                }
                        }

                    if (UseSignInCredentials != _loadedSettings.UseSignInCredentials)
                        _dirtyMap.Add("UseSignInCredentials");

                    if (UseCommonSignInCredentials != _loadedSettings.UseCommonSignInCredentials)
                        _dirtyMap.Add("UseCommonSignInCredentials");


                    if (UseTheseSignInCredentials != _loadedSettings.UseTheseSignInCredentials)
                        _dirtyMap.Add("UseTheseSignInCredentials");
                }

                /* FTP Destination */
                if (DestinationType == MixedFolderDestinationType.FtpDestination)
                {
                    // Example: a loaded port of 21 and a current port of 2121 add "FtpPort", so
                    // Dirty returns true even when nothing else changed.
                    if (_currentSettings.FtpPort != _loadedSettings.FtpPort)
                        _dirtyMap.Add("FtpPort");

                    if (_currentSettings.FtpServer != _loadedSettings.FtpServer)
                        _dirtyMap.Add("FtpServer");

                    if (_currentSettings.FtpPath != _loadedSettings.FtpPath)
                        _dirtyMap.Add("FtpPath");

                    if (_currentSettings.CredentialsBinding.CredentialType != _loadedSettings.CredentialsBinding.CredentialType)
                        _dirtyMap.Add("CredentialsBinding.CredentialType");
                    else
                        switch (_currentSettings.CredentialsBinding.CredentialType)
                        {
                            case CredentialTypes.Simple:
                                {
                                    if (_currentSettings.CredentialsBinding.UserName != _loadedSettings.CredentialsBinding.UserName)
                                        _dirtyMap.Add("CredentialsBinding.UserName");

                                    if (_currentSettings.CredentialsBinding.Password != _loadedSettings.CredentialsBinding.Password)
                                        _dirtyMap.Add("CredentialsBinding.Password");

                                    break;
                                }
                            case CredentialTypes.Domain:
                                {
                                    if (_currentSettings.CredentialsBinding.UserName != _loadedSettings.CredentialsBinding.UserName)
                                        _dirtyMap.Add("CredentialsBinding.UserName");

                                    if (_currentSettings.CredentialsBinding.Password != _loadedSettings.CredentialsBinding.Password)
                                        _dirtyMap.Add("CredentialsBinding.Password");

                                    break;
                                }
                        }

                    if (UseSignInCredentials != _loadedSettings.UseSignInCredentials)
                        _dirtyMap.Add("UseSignInCredentials");

                    if (UseCommonSignInCredentials != _loadedSettings.UseCommonSignInCredentials)
                        _dirtyMap.Add("UseCommonSignInCredentials");

                    if (UseTheseSignInCredentials != _loadedSettings.UseTheseSignInCredentials)
                        _dirtyMap.Add("UseTheseSignInCredentials");
                }

                // True when any check above added an entry.
                return _dirtyMap.Count > 0;
            }
        }

        /// <summary>
        /// UserFriendlyName used for binding of ListBox/ComboBoxes containing an itemTemplate that 
        /// contains this member data.
        /// </summary>
        public string UserFriendlyName { get; private set; }

        #endregion Public Properties
    }
}
