namespace IXVEVO.Mfp.Pja.Framework
{
    /// <summary>
    /// State of a job in the job pipeline.
    /// </summary>
    public enum JobStateType
    {
    }
}
