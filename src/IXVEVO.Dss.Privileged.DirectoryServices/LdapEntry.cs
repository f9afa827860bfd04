namespace IXVEVO.Dss.Privileged.DirectoryServices
{
    /// <summary>
    /// A directory entry found when the LDAP settings are verified.
    /// No line of the code base reads a member of it: the Configuration Utility lists it.
    /// </summary>
    public class LdapEntry
    {
    }
}
