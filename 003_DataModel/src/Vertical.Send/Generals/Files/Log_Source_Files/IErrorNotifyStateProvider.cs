namespace IXVEVO.Dss.App.DssLogManager
{
    /// <summary>
    /// Provider of the error notify states (error notification e-mails).
    /// </summary>
    public interface IErrorNotifyStateProvider
    {
    }
}
