using IXVEVO.Dss.App.Types;

namespace IXVEVO.Dss.App.Jobs
{
    /// <summary>
    /// Token used to wait until a job reaches a given state.
    /// </summary>
    public sealed class JobStateWaitToken
    {
        #region Constructors
        #endregion Constructors

        #region Private Fields

        private System.Guid JobID;
        private IXVEVO.Mfp.Pja.Framework.JobStateType mState;
           /// <summary>
           /// An AutoResetEvent releases one waiter per Set, then resets itself.
           /// </summary>
           private System.Threading.AutoResetEvent _waitEvent;
        #endregion Private Fields

        #region Public Properties

        /// <summary>
        /// JobId to wait before moving on.
        /// </summary>
        public System.Guid JobId
        {
            get { return JobID; }
            set { JobID = value; }
        }

        /// <summary>
        /// Job state to wait before moving on.
        /// </summary>
        public IXVEVO.Mfp.Pja.Framework.JobStateType State
        {
            get { return mState; }
            set { mState = value; }
        }

        /// <summary>
        /// Reference to the WaitEvent
        /// </summary>
        public System.Threading.AutoResetEvent WaitEvent
        {
            get { return _waitEvent; }
            set { _waitEvent = value; }
        }
        #endregion Public Properties
    }
}
