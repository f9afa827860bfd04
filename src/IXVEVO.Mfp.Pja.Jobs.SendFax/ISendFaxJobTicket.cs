namespace IXVEVO.Mfp.Pja.Jobs.SendFax
{
    /// <summary>
    /// The ticket of a send-fax job.
    /// </summary>
    public interface ISendFaxJobTicket
    {
    }
}
