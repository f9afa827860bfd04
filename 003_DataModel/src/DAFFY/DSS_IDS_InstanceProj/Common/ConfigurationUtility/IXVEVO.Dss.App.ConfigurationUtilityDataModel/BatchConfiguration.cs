/*
 * Receives DSS service callbacks for one batch configuration operation. Only the completion
 * callback carrying the awaited operation ID is acted on. It stores the results, marks all tasks
 * done, signals the wait event and raises DataUpdateComplete; every other callback is only traced.
 */
using System;
using System.Threading;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Dss.App.Web.Services;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public class BatchConfiguration : IDigitalSendingServiceCallback
    {
        #region Private Data

        /// <summary>
        /// Used to trace failure details and ignored callbacks.
        /// </summary>
        private HPTrace mTrace;
        /// <summary>
        /// Set once the matching completion callback arrives.
        /// </summary>
        private bool mBatchDone;
        private OperationResults mOperationResults;
        /// <summary>
        /// ID of the awaited operation; completion callbacks with any other ID are ignored.
        /// </summary>
        private string mOperationId;
        private string mDssNetworkId;
        private WebServiceHelper mWebServiceHelper;
        private int mTotalTasks;
        /// <summary>
        /// Set equal to TotalTasks when the batch completes, so a progress display reaches its end.
        /// </summary>
        private int mTasksCompleted;
        /// <summary>
        /// Signalled by the completion callback; an AutoResetEvent releases one waiting thread and
        /// then resets itself.
        /// </summary>
        private AutoResetEvent mThisIsNotSleep;

        #endregion Private Data

        #region Public Events

        public delegate void DataUpdateStartHandler(object sender, EventArgs e);
        public event DataUpdateStartHandler DataUpdateStart;

        public delegate void DataUpdateCompleteHandler(object sender, EventArgs e);
        /// <summary>
        /// A public delegate field rather than an event. It is invoked with the operation results
        /// after the wait event is set.
        /// </summary>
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

        #region IDigitalSendingServiceCallback

        /// <summary>
        /// The DSS has finished the batch configuration: keeps its results, releases Configure and raises DataUpdateComplete.
        /// </summary>
        public void BatchConfigureDeviceComplete(BatchConfigureDeviceComplete request)
        {
            // String != compares values, so a null ID matches only another null.
            if (request.OperationID != mOperationId)
            {
                return;
            }
            mOperationResults = request.OperationResults;
            mTasksCompleted = mTotalTasks;
            mBatchDone = true;
            // A failure is only traced, at Warning level; the results are still stored and
            // completion is still raised.
            if (request.FailureDetails != null)
            {
                mTrace.WriteTrace(TraceLevel.Warning, "Batch configuration " + mOperationId + ": " + request.FailureDetails);
            }
            // Set before the event is raised, so a waiting thread is released even when a handler
            // throws.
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

    /// <summary>
    /// Carries the OperationResults of a completed batch to DataUpdateComplete handlers.
    /// </summary>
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
