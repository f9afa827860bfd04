namespace IXVEVO.Mfp.Pja.Jobs.ReceiveFax
{
    /// <summary>
    /// The intent of a receive-fax job.
    /// </summary>
    public interface IReceiveFaxJobIntent
    {
    }
}
