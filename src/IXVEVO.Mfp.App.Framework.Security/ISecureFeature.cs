namespace IXVEVO.Mfp.App.Framework.Security
{
    /// <summary>
    /// A device feature protected by the security service (sign-in and permissions).
    /// </summary>
    public interface ISecureFeature
    {
    }
}
