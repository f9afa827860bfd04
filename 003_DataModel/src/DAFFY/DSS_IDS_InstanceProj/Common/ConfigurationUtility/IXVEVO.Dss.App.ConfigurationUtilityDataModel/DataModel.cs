using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Threading;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Threading;
using System.Threading.Tasks;


using IXVEVO.Common.System.Diagnostics;

using IXVEVO.Dss.App.Types;
using System.Xml;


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

        private DataModelState _state = DataModelState.Created;

        // Watch it! There is also a trace member on QuickSet, so don't forget who you are!
        private HPTrace TraceLog = new HPTrace("DataModel");

        private PropertyChangedEventHandler _propertyChangedEvent;

        /// <summary>
        /// Static, so restore mode applies to every data model at once.
        /// </summary>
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

        /// <summary>
        /// Static, so the list is shared by every data model.
        /// </summary>
        private static List<object> _dataStartList;

        protected DataModel _parent = null;

        /// <summary>
        /// Maps a key to the loaded copy that the dirty validation rules compare current values
        /// against. Subclasses fill it when they load.
        /// </summary>
        protected Dictionary<string, object> _comparisonInstanceDictionary = new Dictionary<string, object>();

        /// <summary>
        /// Names of the dirty properties. Subclasses rebuild the map in their Dirty getter. It is
        /// cleared after a successful get or set.
        /// </summary>
        protected ObservableCollection<string> _dirtyMap = new ObservableCollection<string>();

        protected Dictionary<string, ValidationError> _errorConflictMap = new Dictionary<string, ValidationError>();
        #endregion Protected Data

        #region Properties

        public static bool RestoreMode { get { return _restoreMode; } set { _restoreMode = value; } }


        private Task getDataTask;
        /// <summary>
        /// One token source per model. Once Dispose has cancelled it, a fetch that is still running
        /// delivers nothing and a later RunGetData task never starts.
        /// </summary>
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

        
        /// <summary>
        /// The setter ignores its value; dirtiness always comes from _dirtyMap or from an override.
        /// </summary>
        public virtual bool Dirty
        {
            set
            {
            }

            get
            {
                return _dirtyMap.Count > 0;
            }
        }

        public virtual ProxyFactoryFilter ProxyFactoryFilter
        {
            get { return ProxyFactoryFilter.None; }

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

        #region Constructor

        /// <summary>
        /// Creates the data model on the thread of its view (the dispatcher thread) with its own web service helper.
        /// </summary>
        protected DataModel()
        {
            _thisIsNotSleep = new AutoResetEvent(false);
            _webServiceHelper = new WebServiceHelper();
            // The property starts as the same dictionary, so a subclass refilling
            // _errorConflictMap is seen through ErrorConflictMap until someone sets the property.
            ErrorConflictMap = _errorConflictMap;
        }

        #endregion Constructor

        #region Protected Methods

        /// <summary>
        /// Raises PropertyChanged on the dispatcher thread of this data model.
        /// </summary>
        protected void OnPropertyChanged(object sender, string propertyName)
        {
            // The handler is copied first, so an unsubscribe between the check and the call can't
            // leave it null.
            PropertyChangedEventHandler handler = _propertyChangedEvent;
            if (handler == null)
            {
                return;
            }
            if (CheckAccess())
            {
                handler(sender, new PropertyChangedEventArgs(propertyName));
            }
            else
            {
                // BeginInvoke, not Invoke: the calling thread doesn't wait for the UI, and the
                // notification arrives later on the dispatcher thread.
                Dispatcher.BeginInvoke(new Action(() => handler(sender, new PropertyChangedEventArgs(propertyName))));
            }
        }

        /// <summary>
        /// Raises PropertyChanged for a property of this data model.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(this, propertyName);
        }

        /// <summary>
        /// GetData frame: raises GetDataStart, runs <paramref name="fetch"/> (the web service calls) on a worker task,
        /// then runs <paramref name="apply"/> (fills the current and loaded copies) on the dispatcher thread,
        /// sets the State and raises GetDataComplete.
        /// </summary>
        protected void RunGetData(Action fetch, Action apply)
        {
            // GetDataStart is raised on the caller's thread, before the fetch starts.
            GetDataStart?.Invoke(this, EventArgs.Empty);
            State = DataModelState.Fetching;
            CancellationToken token = cancellationTokenSource.Token;
            getDataTask = Task.Factory.StartNew(() =>
            {
                Exception failure = null;
                try
                {
                    // A failed fetch is kept, not thrown, so the completion is still reported on
                    // the dispatcher thread.
                    fetch();
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                // After Dispose, a fetch that finishes late neither applies its data nor raises
                // GetDataComplete, and State stays Fetching.
                if (token.IsCancellationRequested)
                {
                    return;
                }
                initializeDataDispatcherOperation = Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (failure == null)
                    {
                        try
                        {
                            apply();
                            // Cleared only after a successful apply, when the loaded values and
                            // the current ones match.
                            _dirtyMap.Clear();
                        }
                        catch (Exception ex)
                        {
                            failure = ex;
                        }
                    }
                    if (failure != null)
                    {
                        TraceLog.WriteTrace(TraceLevel.Error, GetType().Name + " GetData failed: " + failure.Message);
                    }
                    // A failed fetch or apply both leave the model Invalid, and subscribers get
                    // the exception.
                    State = failure == null ? DataModelState.Active : DataModelState.Invalid;
                    GetDataComplete?.Invoke(this, new GetDataCompleteEventArgs { Failed = failure != null, FailureException = failure });
                }));
            }, token);
        }

        /// <summary>
        /// SetData frame: raises SetDataStart, runs <paramref name="send"/> (sends what is dirty) and raises SetDataComplete.
        /// </summary>
        protected void RunSetData(Action send)
        {
            // Unlike RunGetData, this runs synchronously on the caller's thread.
            SetDataStart?.Invoke(this, EventArgs.Empty);
            Exception failure = null;
            try
            {
                send();
                // Cleared only when the send succeeds. After a failure the changes stay dirty, so
                // they can be sent again.
                _dirtyMap.Clear();
            }
            catch (Exception ex)
            {
                failure = ex;
                TraceLog.WriteTrace(TraceLevel.Error, GetType().Name + " SetData failed: " + ex.Message);
            }
            SetDataComplete?.Invoke(this, new SetDataCompleteEventArgs { Failed = failure != null, FailureException = failure });
        }

        /// <summary>
        /// Has this data model raise PropertyChanged for <paramref name="notificationName"/> each time
        /// <paramref name="dataModel"/> completes getting its data (a refresh), so that its view rereads it.
        /// </summary>
        protected void RegisterForUpdateNotification(DataModel dataModel, string notificationName)
        {
            // The handler is never removed, so dataModel keeps this model alive for as long as
            // dataModel lives.
            dataModel.GetDataComplete += (sender, e) => OnPropertyChanged(notificationName);
        }

        /// <summary>
        /// Has this data model raise PropertyChanged for <paramref name="propertyName"/> each time
        /// <paramref name="source"/> does (e.g. a child model's Dirty), so that its view rereads it.
        /// </summary>
        protected void RegisterForPropertyUpdateNotification(INotifyPropertyChanged source, string propertyName)
        {
            source.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == propertyName)
                {
                    OnPropertyChanged(propertyName);
                }
            };
        }

        /// <summary>
        /// Raises DataUpdateStart.
        /// </summary>
        protected void OnDataUpdateStart()
        {
            DataUpdateStart?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raises DataUpdateComplete.
        /// </summary>
        protected void OnDataUpdateComplete(EventArgs e)
        {
            DataUpdateComplete?.Invoke(this, e);
        }

        /// <summary>
        /// Raises CustomMessageBox for the view to show.
        /// </summary>
        protected void OnCustomMessageBox(EventArgs e)
        {
            CustomMessageBox?.Invoke(this, e);
        }

        /// <summary>
        /// Raises DeviceAdminCredentialsInvalid.
        /// </summary>
        protected void OnDeviceAdminCredentialsInvalid(DeviceAdminCredentialsInvalidEventArgs e)
        {
            DeviceAdminCredentialsInvalid?.Invoke(this, e);
        }

        /// <summary>
        /// Raises DuplicateDeviceID.
        /// </summary>
        protected void OnDuplicateDeviceID(DuplicateDeviceIDEventArgs e)
        {
            DuplicateDeviceID?.Invoke(this, e);
        }

        /// <summary>
        /// Has each of <paramref name="models"/> that is an IDataModel get its data (all, or only the dirty ones).
        /// </summary>
        protected static void GetOrSetDataOf(IEnumerable<DataModel> models, bool set)
        {
            foreach (DataModel dataModel in models)
            {
                IDataModel model = dataModel as IDataModel;
                // A get ignores Dirty and a set sends only dirty models. Models that are not
                // IDataModel are skipped either way.
                if (model != null && !set)
                {
                    model.GetData();
                }
                else if (model != null && dataModel.Dirty)
                {
                    model.SetData();
                }
            }
        }

        private static readonly Dictionary<string, global::System.Xml.Serialization.XmlSerializer> _fromXmlSerializers = new Dictionary<string, global::System.Xml.Serialization.XmlSerializer>();

        /// <summary>
        /// Deserializes a settings element received from a service, whatever its element name and namespace.
        /// </summary>
        protected static T FromXml<T>(XmlElement element)
        {
            // Example: the same type read from two element names gets two serializers. An
            // XmlSerializer built with a root override generates a new assembly every time, so
            // each one is cached and reused.
            string key = typeof(T).AssemblyQualifiedName + "|" + element.NamespaceURI + "|" + element.LocalName;
            global::System.Xml.Serialization.XmlSerializer serializer;
            // Fetches run on worker tasks and Dictionary is not thread-safe, so every access to
            // the cache is locked.
            lock (_fromXmlSerializers)
            {
                if (!_fromXmlSerializers.TryGetValue(key, out serializer))
                {
                    global::System.Xml.Serialization.XmlRootAttribute root = new global::System.Xml.Serialization.XmlRootAttribute(element.LocalName);
                    root.Namespace = element.NamespaceURI;
                    serializer = new global::System.Xml.Serialization.XmlSerializer(typeof(T), root);
                    _fromXmlSerializers.Add(key, serializer);
                }
            }
            return (T)serializer.Deserialize(new XmlNodeReader(element));
        }

        /// <summary>
        /// Serializes settings into an element to send to a service.
        /// </summary>
        protected static XmlElement ToXml<T>(T value)
        {
            XmlDocument document = new XmlDocument();
            using (XmlWriter writer = document.CreateNavigator().AppendChild())
            {
                new global::System.Xml.Serialization.XmlSerializer(typeof(T)).Serialize(writer, value);
            }
            // The element belongs to the new document. A caller adding it to another document must
            // import it first.
            return document.DocumentElement;
        }

        #endregion Protected Methods

        #region IDirtyValidationRuleComparer

        /// <summary>
        /// Returns the loaded value of <paramref name="comparisonProperty"/> on the instance stored under
        /// <paramref name="comparisonInstanceKey"/>, for the DirtyValidationRule to compare against.
        /// </summary>
        public object GetComparisonValue(string comparisonProperty, string comparisonInstanceKey)
        {
            object instance;
            // An unknown key or a null entry gives null, meaning there is no loaded value to
            // compare.
            if (comparisonInstanceKey == null || !_comparisonInstanceDictionary.TryGetValue(comparisonInstanceKey, out instance) || instance == null)
            {
                return null;
            }
            global::System.Reflection.PropertyInfo property = instance.GetType().GetProperty(comparisonProperty);
            return property == null ? null : property.GetValue(instance, null);
        }

        /// <summary>
        /// The key under which the loaded copy of <paramref name="instance"/> is kept for the dirty checks (the entry
        /// holding the instance itself or an object of its type; for this model's own values, the copy of the settings
        /// behind them that has <paramref name="comparisonProperty"/>), for the DirtyValidationRule of a control showing
        /// it; null when none is kept.
        /// </summary>
        public string GetComparisonInstanceKey(object instance, string comparisonProperty)
        {
            foreach (KeyValuePair<string, object> entry in _comparisonInstanceDictionary)
            {
                // The first match wins. When two entries have the same type, the one returned is
                // whichever the dictionary yields first.
                if (entry.Value != null && (entry.Value == instance || entry.Value.GetType() == instance.GetType()))
                {
                    return entry.Key;
                }
            }
            // The second pass is only for this model's own properties: it takes the first entry
            // that has the property.
            foreach (KeyValuePair<string, object> entry in _comparisonInstanceDictionary)
            {
                if (instance == this && entry.Value != null && entry.Value.GetType().GetProperty(comparisonProperty) != null)
                {
                    return entry.Key;
                }
            }
            return null;
        }

        #endregion IDirtyValidationRuleComparer

        #region IDisposable

        /// <summary>
        /// Stops a running GetData and releases the wait event and the web service helper.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases the resources of this data model.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // A second call does nothing.
            if (_disposed)
            {
                return;
            }
            if (disposing)
            {
                // Cancelled first, so a running fetch does not apply its data to a model that is
                // being disposed.
                cancellationTokenSource.Cancel();
                _thisIsNotSleep.Dispose();
                _webServiceHelper.Dispose();
            }
            _disposed = true;
        }

        #endregion IDisposable
    }
}
