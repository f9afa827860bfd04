namespace IXVEVO.Common.Types.DataDictionary
{
    /// <summary>
    /// Data dictionary value: when a user is signed out after starting a job.
    /// </summary>
    public enum ResetAfterJobStartMode
    {
        /// <summary>
        /// Right after the job starts.
        /// </summary>
        Immediate,

        /// <summary>
        /// After a delay, so that the user can start another job.
        /// </summary>
        Delayed,
    }
}
