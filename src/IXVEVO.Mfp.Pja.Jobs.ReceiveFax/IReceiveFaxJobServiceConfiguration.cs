namespace IXVEVO.Mfp.Pja.Jobs.ReceiveFax
{
    /// <summary>
    /// The configuration of the receive-fax job service.
    /// </summary>
    public interface IReceiveFaxJobServiceConfiguration
    {
    }
}
