namespace IXVEVO.Common.System.Security
{
    /// <summary>
    /// Credentials of a user in a Novell (NDS) network (a folder destination on a Novell file system):
    /// the user name and password of a <see cref="ISimpleCredential"/>, checked by the Novell tree.
    /// </summary>
    public interface INovellCredential : ISimpleCredential
    {
    }
}
