using System;
using System.Collections.Generic;
using System.IO;
using IXVEVO.Mfp.Pja.Framework;
using IXVEVO.Mfp.Pja.Jobs.DigitalSend;


namespace IXVEVO.Dss.App.Jobs
{
    /// <summary>
    /// Represents a base class for all DSS Jobs
    /// </summary>
    public abstract class DssJob
    {
        #region Protected Variables

        /// <summary>
        /// These override flags are static: a value set for one job applies to every job of every
        /// type.
        /// </summary>
        protected static bool mEmailOverrideUsePdfa;
        protected static bool mEmailOverrideCompressPdf;
        protected static bool mFolderOverrideUsePdfa;
        protected static bool mFolderOverrideCompressPdf;
        protected static bool mWorkflowOverrideUsePdfa;


       /// <summary>
        /// Maximum retry attempts
        /// </summary>
        protected static int sMaximumRetryAttempts;

        /// <summary>
        /// Retry interval in seconds
        /// </summary>
        protected static int sRetryIntervalInSeconds;
        /// <summary>
        /// Identifies the device the job belongs to; it is kept per job, unlike the static settings
        /// above.
        /// </summary>
        protected Guid mDeviceId;
        
        /// <summary>
        /// Stores a reference the to the current job.
        /// </summary>
        private Job mJob;

        #endregion Protected Variables

        #region Protected Proeprties

        /// <summary>
        /// Gets or sets the reference to job that is currently being executed
        /// </summary>
        protected Job Job
        {
            // State reads through this reference, so it must be set before State is read.
            get { return mJob; }
            set { mJob = value; }
        }

        #endregion Protected Properties

        #region Constants

        /// <summary>
        /// Static and not readonly: a reassignment changes the attachment name for every job.
        /// </summary>
        protected static string EmailAttachmentFilename = "ScanAttachment.pdf";
        protected static string InternetFaxAttachmentFilename = "Fax Notification Report.pdf";

        #endregion

        #region Public Properties

        /// <summary>
        /// The reference to the JobTicket
        /// for the current job.
        /// </summary>
        public JobTicket JobTicket
        {
            get { return mJobTicket; }
            set { mJobTicket = value; }
        }

        /// <summary>
        /// The reference to the IDigitalSendJobIntent
        /// for the current job.
        /// </summary>
        public IDigitalSendJobIntent JobIntent
        {
            get { return mJobIntent; }
            set { mJobIntent = value; }
        }

        /// <summary>
        /// The reference to the IDigitalSendJobResourceTickets
        /// for the current job.
        /// </summary>
        public IDigitalSendJobResourceTickets JobResourceTickets
        {
            get { return mJobResourceTickets; }
            set { mJobResourceTickets = value; }
        }

        /// <summary>
        /// Retrieves the reference to the fromaddress.
        /// </summary>
        public string FromAddress
        {
            get
            {
                return mFromAddress;
            }
        }

        /// <summary>
        /// Retrieves the reference to the fromalias.
        /// </summary>
        public string FromAlias
        {
            get
            {
                return mFromAlias;
            }
        }

        /// <summary>
        /// Gets the current job state
        /// </summary>
        public JobStateType State
        {
            get
            {
                // Throws NullReferenceException until Job has been set.
                return mJob.State;
            }
        }

        /// <summary>
        /// Gets information regarding the job data store
        /// </summary>
        public DirectoryInfo DsmpJobDataStore
        {
            get { return mDsmpJobDataStore; }
        }

        /// <summary>
        /// Gets information regarding the job data store
        /// </summary>
        public string DsmpJobDataStorePath
        {
            // Throws NullReferenceException while no data store directory is assigned.
            get { return mDsmpJobDataStore.FullName; }
        }

        /// <summary>
        /// List tracking job state tokens that are pending satisfaction
        /// keyed on job ID
        /// </summary>
        public IDictionary<Guid, JobStateWaitToken> JobStateWaitlist
        {
            // Keyed by job ID, so each job has at most one pending wait token.
            get { return mJobStateWaitlist; }
        }
        #endregion Public Properties


       

        #region Protected Fields

        private JobTicket mJobTicket;
        private IDigitalSendJobIntent mJobIntent;
        private IDigitalSendJobResourceTickets mJobResourceTickets;

        /// <summary>
        /// No setters are shown; these stay null unless assigned inside this class.
        /// </summary>
        private string mFromAddress, mFromAlias;

        /// <summary>
        /// List of the jobs state tokens.
        /// </summary>
        private IDictionary<Guid, JobStateWaitToken> mJobStateWaitlist;

        /// <summary>
        /// Directory that this job's documents are stored in
        /// </summary>
        private DirectoryInfo mDsmpJobDataStore;
        #endregion Protected Fields

    }
}
