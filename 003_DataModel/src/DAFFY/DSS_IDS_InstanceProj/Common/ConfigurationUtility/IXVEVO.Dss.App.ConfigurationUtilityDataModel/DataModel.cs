using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Threading;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Threading;
using System.Threading.Tasks;

using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Constants;

using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.ConstraintEngine.Types;
using IXVEVO.Common.System.ConstraintEngine;
using System.Windows.Data;
using IXVEVO.Common.System.Device;

using IXVEVO.Dss.App.ConfigurationUtility.DataModel;
using IXVEVO.Mfp.App.Framework.Administration;
using IXVEVO.Common.System.Configuration;
using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.Web.Services;
using IXVEVO.Dss.App.Web.Services.Framework;
using IXVEVO.Dss.App.Web.Services.Data;
using IXVEVO.Common.System.Security;
using IXVEVO.Dss.App.Web.Services.KeyService.Data;
using IXVEVO.Mfp.App.Web.Services.Folder;
using System.Xml;
using IXVEVO.Mfp.App.Web.Services.SystemConfiguration;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Common.System;


namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Data Model for Quick Sets, Services, etc. This is the abstract
    /// base class that holds onto the most common properties.
    /// </summary>
     public abstract partial class DataModel : DispatcherObject, INotifyPropertyChanged, IDirtyValidationRuleComparer, IDisposable
    {

        private bool _isEnabled = true;

         private bool _disposed;

        private DataModelState _state = DataModelState.Ready;

        // Watch it! There is also a trace member on QuickSet, so don't forget who you are!
        private HPTrace TraceLog = new HPTrace("DataModel");

        private PropertyChangedEventHandler _propertyChangedEvent;

        private static bool _restoreMode = false;

        #region Public Events

        public delegate void GetDataStartHandler(object sender, EventArgs e);
        public event GetDataStartHandler GetDataStart;

        public delegate void GetDataCompleteHandler(object sender, GetDataCompleteEventArgs e);
        public event GetDataCompleteHandler GetDataComplete;

        public delegate void SetDataStartHandler(object sender, EventArgs e);
        public event SetDataStartHandler SetDataStart;

        public delegate void SetDataCompleteHandler(object sender, SetDataCompleteEventArgs e);
        public event SetDataCompleteHandler SetDataComplete;

        public delegate void DataUpdateStartHandler(object sender, EventArgs e);
        public event DataUpdateStartHandler DataUpdateStart;

        public delegate void DataUpdateCompleteHandler(object sender, EventArgs e);
        public event DataUpdateCompleteHandler DataUpdateComplete;

        public delegate void CustomMessageBoxHandler(object sender, EventArgs e);
        public event CustomMessageBoxHandler CustomMessageBox;

        public delegate void DeviceAdminCredentialsInvalidHandler(object sender, DeviceAdminCredentialsInvalidEventArgs e);
        public event DeviceAdminCredentialsInvalidHandler DeviceAdminCredentialsInvalid;

        public delegate void DuplicateDeviceIDHandler(object sender, DuplicateDeviceIDEventArgs e);
        public event DuplicateDeviceIDHandler DuplicateDeviceID;
        #endregion

        #region Protected Data

        private AutoResetEvent _thisIsNotSleep;

        private DependencyObject _viewElement;

        protected AutoResetEvent ThisIsNotSleep
        {
            get { return _thisIsNotSleep; }
        }

        protected DependencyObject ViewElement
        {
            get { return _viewElement; }
            set { _viewElement = value; }
        }

        private WebServiceHelper _webServiceHelper;
        public WebServiceHelper WebServiceHelper
        {
            get { return _webServiceHelper; }
        }

        private static List<object> _dataStartList;

        protected DataModel _parent = null;

        protected Dictionary<string, object> _comparisonInstanceDictionary = new Dictionary<string, object>();

        protected ObservableCollection<string> _dirtyMap = new ObservableCollection<string>();

        protected Dictionary<string, ValidationError> _errorConflictMap = new Dictionary<string, ValidationError>();
        #endregion Protected Data

        #region Properties

        public static bool RestoreMode { get { return _restoreMode; } set { _restoreMode = value; } }


        private Task getDataTask;
        private CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();

        public static List<object> DataStartList { get { return _dataStartList; } set { _dataStartList = value; } }

        public DataModelState State
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
            }
        }

        public bool Enabled
        {
            get { return _isEnabled; }
            private set
            {
                _isEnabled = value;
                OnPropertyChanged(this, "Enabled");
            }
        }

        public DataModel Parent
        {
            get { return _parent; }

            set
            {
                _parent = value;
            }
        }

        
        public virtual bool Dirty
        {
            set
            {
            }

            get
            {
                return false;
            }
        }

        public virtual ProxyFactoryFilter ProxyFactoryFilter
        {
            get { return null; }

        }

        protected Dictionary<string, object> ComparisonInstanceDictionary
        {
            get { return _comparisonInstanceDictionary; }
        }

        public ObservableCollection<string> DirtyMap { get { return _dirtyMap; } }

        /// <summary>
        /// Map of conflicts for validatable entry controls that have been flagged
        /// as 'UpdateSourceTrigger=PropertyChanged'
        /// </summary>
        public virtual Dictionary<string, ValidationError> ErrorConflictMap { get; set; }

        public virtual bool HasErrorConflict { get; set; }

        #endregion Properties


        public virtual XmlDocument BatchConfigurationParameters { get { return null; } }

        #region Events
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { _propertyChangedEvent += value; }
            remove { _propertyChangedEvent -= value; }
        }

        
        #endregion Events


        /// <summary>
        /// Returns if the instance of this class has been disposed of.
        /// </summary>
        public bool Disposed
        {
            get { return _disposed; }
        }
        
        public Task GetDataTask
        {
            get { return getDataTask; }
        }

        protected DispatcherOperation initializeDataDispatcherOperation;

    }
}
