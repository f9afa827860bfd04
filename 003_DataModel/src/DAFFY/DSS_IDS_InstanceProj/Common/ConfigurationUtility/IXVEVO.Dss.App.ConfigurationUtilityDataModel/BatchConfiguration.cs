using System;
using System.Threading;
using System.Xml;
using IXVEVO.Dss.App.Web.Framework.DataAccess.Client;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Dss.App.Web.Services;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public class BatchConfiguration : IDigitalSendingServiceCallback
    {
        #region Private Data

        private HPTrace mTrace;
        private bool mBatchDone;
        private OperationResults mOperationResults;
        private string mOperationId;
        private string mDssNetworkId;
        private WebServiceHelper mWebServiceHelper;
        private int mTotalTasks;
        private int mTasksCompleted;
        private AutoResetEvent mThisIsNotSleep;

        #endregion Private Data

        #region Public Events

        public delegate void DataUpdateStartHandler(object sender, EventArgs e);
        public event DataUpdateStartHandler DataUpdateStart;

        public delegate void DataUpdateCompleteHandler(object sender, EventArgs e);
        public EventHandler<BatchConfigurationEventArgs> DataUpdateComplete;

        #endregion Public Events

        #region Properties

        public int TotalTasks
        {
            get { return mTotalTasks; }
        }

        public int TasksCompleted
        {
            get { return mTasksCompleted; }
        }

        protected AutoResetEvent ThisIsNotSleep
        {
            get { return mThisIsNotSleep; }
        }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Creates the callback sink of batch configurations sent to the DSS identified by <paramref name="dssNetworkId"/>.
        /// </summary>
        public BatchConfiguration(string dssNetworkId, WebServiceHelper webServiceHelper)
        {
            mTrace = new HPTrace(HPTrace.ConfigurationUtility, "BatchConfiguration");
            mDssNetworkId = dssNetworkId;
            mWebServiceHelper = webServiceHelper;
            mThisIsNotSleep = new AutoResetEvent(false);
        }

        #endregion Constructor

        #region Public Methods

        /// <summary>
        /// Asks the DSS to perform <paramref name="operations"/> with <paramref name="settings"/> on its devices; the DSS
        /// reports the end through BatchConfigureDeviceComplete to <paramref name="callback"/> (where this object is hosted).
        /// Waits at most <paramref name="millisecondsTimeout"/> for it and returns the results.
        /// </summary>
        public OperationResults Configure(BatchOperationType[] operations, XmlElement settings, EndpointReferenceType callback, int millisecondsTimeout)
        {
            DataUpdateStart?.Invoke(this, EventArgs.Empty);
            mBatchDone = false;
            mOperationResults = OperationResults.OperationUnexpectedError;
            mTotalTasks = operations.Length;
            mTasksCompleted = 0;
            BatchConfigureDeviceRequest request = new BatchConfigureDeviceRequest();
            request.Callback = callback;
            request.BatchOperationsToPerform = operations;
            request.SettingsElement = settings;
            request.FailureDetailsWanted = true;
            IDigitalSendingService client = CachedChannelFactoriesHelper.Instance.GetDigitalSendingServiceClient(false);
            mOperationId = mWebServiceHelper.Invoke(() => client.BatchConfigureDevice(request)).OperationID;
            mTrace.WriteTrace(TraceLevel.Info, "Batch configuration " + mOperationId + " started on DSS " + mDssNetworkId);
            if (!mBatchDone && !ThisIsNotSleep.WaitOne(millisecondsTimeout))
            {
                mTrace.WriteTrace(TraceLevel.Warning, "Batch configuration " + mOperationId + " did not complete in time");
            }
            return mOperationResults;
        }

        #endregion Public Methods

        #region IDigitalSendingServiceCallback

        /// <summary>
        /// The DSS has finished the batch configuration: keeps its results, releases Configure and raises DataUpdateComplete.
        /// </summary>
        public void BatchConfigureDeviceComplete(BatchConfigureDeviceComplete request)
        {
            if (request.OperationID != mOperationId)
            {
                return;
            }
            mOperationResults = request.OperationResults;
            mTasksCompleted = mTotalTasks;
            mBatchDone = true;
            if (request.FailureDetails != null)
            {
                mTrace.WriteTrace(TraceLevel.Warning, "Batch configuration " + mOperationId + ": " + request.FailureDetails);
            }
            mThisIsNotSleep.Set();
            DataUpdateComplete?.Invoke(this, new BatchConfigurationEventArgs(mOperationResults));
        }

        public void RestoreRequestAsyncComplete(RestoreRequestAsyncComplete request)
        {
            TraceOtherCallback("RestoreRequestAsyncComplete");
        }

        public void FindDeviceComplete(FindDeviceComplete request)
        {
            TraceOtherCallback("FindDeviceComplete");
        }

        public void AddDeviceComplete(AddDeviceComplete request)
        {
            TraceOtherCallback("AddDeviceComplete");
        }

        public void ServiceSettingsChangedEvent(ServiceSettingsChangedEvent request)
        {
            TraceOtherCallback("ServiceSettingsChangedEvent");
        }

        /// <summary>
        /// Callbacks of other DSS operations are not for a batch configuration: they are only traced.
        /// </summary>
        private void TraceOtherCallback(string callbackName)
        {
            mTrace.WriteTrace(TraceLevel.Verbose, callbackName + " is not a batch configuration callback");
        }

        #endregion IDigitalSendingServiceCallback
    }

    public class BatchConfigurationEventArgs : EventArgs
    {
        private OperationResults mOperationResults;

        public BatchConfigurationEventArgs(OperationResults operationResults)
        {
            mOperationResults = operationResults;
        }

        public OperationResults Results
        {
            get { return mOperationResults; }
        }
    }
}
