namespace IXVEVO.Dss.App.LicenseManagement
{
    /// <summary>
    /// Provider of the license notify states (license notification e-mails).
    /// </summary>
    public interface ILicenseNotifyStateProvider
    {
    }
}
