namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// Data contract of the security service data of the DSS service.
    /// </summary>
    public interface IDssSecurityServiceData
    {
    }
}
