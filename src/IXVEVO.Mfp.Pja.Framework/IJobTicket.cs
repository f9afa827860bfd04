namespace IXVEVO.Mfp.Pja.Framework
{
    /// <summary>
    /// Ticket of a job: what the job does, handed with the job through the job pipeline.
    /// </summary>
    public interface IJobTicket
    {
    }
}
