namespace IXVEVO.Mfp.Pja.Framework
{
    /// <summary>
    /// How a job completed.
    /// </summary>
    public enum CompletionStateType
    {
        Succeeded,
        Failed
    }
}
