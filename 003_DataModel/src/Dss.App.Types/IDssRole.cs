namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// Data contract of the role of the DSS service's security (the permissions granted to a group of users).
    /// </summary>
    public interface IDssRole
    {
    }
}
