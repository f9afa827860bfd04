namespace IXVEVO.Mfp.Pja.Jobs.DigitalSend
{
    /// <summary>
    /// The resource tickets of a digital-send job (the tickets of the devices the job's destinations use).
    /// </summary>
    public interface IDigitalSendJobResourceTickets
    {
    }
}
