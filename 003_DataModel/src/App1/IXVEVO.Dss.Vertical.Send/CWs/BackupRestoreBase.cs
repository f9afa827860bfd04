namespace IXVEVO.Dss.App.Web.Services
{
    /// <summary>
    /// Base of the service-side backup and restore data classes (e.g. <see cref="RestoreServiceData"/>).
    /// </summary>
    internal abstract class BackupRestoreBase
    {
    }
}
