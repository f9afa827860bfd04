using System;
using System.Threading;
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
    }

    public class BatchConfigurationEventArgs : EventArgs
    {
        private OperationResults mOperationResults;

        public OperationResults Results
        {
            get { return mOperationResults; }
        }
    }
}
