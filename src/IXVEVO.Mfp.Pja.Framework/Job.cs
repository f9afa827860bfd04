namespace IXVEVO.Mfp.Pja.Framework
{
    /// <summary>
    /// A job in the job pipeline, as a DSS job holds the one it is executing.
    /// </summary>
    public class Job
    {
        /// <summary>
        /// The state the job is in.
        /// </summary>
        public JobStateType State { get; set; }
    }
}
