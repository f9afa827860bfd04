using System.Collections.ObjectModel;
using IXVEVO.Mfp.App.Framework;

using IXVEVO.Mfp.App.Web.Services.Framework;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public sealed partial class DSSAutoCompleteManager
    {
        /// <summary>
        /// Each key starts with a backslash. New keys should keep that form to match the others.
        /// </summary>
        public const string NETWORK_DOMAINS_KEY = @"\Network Domain";

        public const string EMAIL_KEY = @"\Email Address";

        public const string FOLDER_PATH_KEY = @"\Folder Path";

        public const string USERNAME_KEY = @"\User Name";

        public const string REMOTE_PC_KEY = @"\Remote PCs";

        public const string REMOTE_DEVICE_KEY = @"\Remote Devices";

        /// <summary>
        /// The value collections are static and shared by every user of Instance. They stay null
        /// until something assigns them.
        /// </summary>
        static private ObservableCollection<string> _domainValues;

        /// <summary>
        /// Collection that supplies suggested values for text boxes handling domain inputs
        /// </summary>
        static public ObservableCollection<string> DomainValues
        {
            get { return _domainValues; }
            set { _domainValues = value; }
        }

        static private ObservableCollection<string> _emailValues;

        /// <summary>
        /// Collection that supplies suggested values for text boxes handling email inputs
        /// </summary>
        static public ObservableCollection<string> EmailValues
        {
            get { return _emailValues; }
            set { _emailValues = value; }
        }

        static private ObservableCollection<string> _folderValues;

        /// <summary>
        /// Collection that supplies suggested values for text boxes handling folder inputs
        /// </summary>
        static public ObservableCollection<string> FolderValues
        {
            get { return _folderValues; }
            set { _folderValues = value; }
        }

        static private ObservableCollection<string> _userNameValues;

        /// <summary>
        /// Collection that supplies suggested values for text boxes handling user name inputs
        /// </summary>
        static public ObservableCollection<string> UserNameValues
        {
            get { return _userNameValues; }
            set { _userNameValues = value; }
        }

        static private ObservableCollection<string> _remotePCValues;

        /// <summary>
        /// Collection that supplies suggested values for text boxes handling remote pcs
        /// </summary>
        static public ObservableCollection<string> RemotePCValues
        {
            get { return _remotePCValues; }
            set { _remotePCValues = value; }
        }

        static private ObservableCollection<string> _remoteDeviceValues;

        /// <summary>
        /// Collection that supplies suggested values for text boxes handling remote devices
        /// </summary>
        static public ObservableCollection<string> RemoteDeviceValues
        {
            get { return _remoteDeviceValues; }
            set { _remoteDeviceValues = value; }
        }

        /// <summary>
        /// A single point for all autocompleting entries - provides an easy way to store/restore
        /// values across multiple data models.
        /// </summary>
		static public DSSAutoCompleteManager Instance
		{
			// Always the same object. The runtime initializes the nested class's static field
			// once, and that initialization is thread-safe.
			get {  return DSSAutoCompleteManagerNestedClass.instance; }
		}

        /// <summary>
        /// Holds the single instance <see cref="Instance"/> gives.
        /// </summary>
        private class DSSAutoCompleteManagerNestedClass
        {
            /// <summary>
            /// Kept in a nested class so that reading a static collection such as DomainValues does
            /// not create the instance; only Instance reaches this field.
            /// </summary>
            internal static readonly DSSAutoCompleteManager instance = new DSSAutoCompleteManager();
        }
    }
}
