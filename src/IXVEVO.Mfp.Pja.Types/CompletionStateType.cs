namespace IXVEVO.Mfp.Pja.Types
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
