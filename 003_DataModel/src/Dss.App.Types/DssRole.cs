namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// A role of the DSS service's security (the permissions granted to a group of users); created by
    /// <see cref="IDssRoleFactory"/>.
    /// </summary>
    public class DssRole : IDssRole
    {
    }
}
