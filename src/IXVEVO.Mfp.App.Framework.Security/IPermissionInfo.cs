namespace IXVEVO.Mfp.App.Framework.Security
{
    /// <summary>
    /// The permission a secure feature (or one of its sub-features) asks of the signed-in user.
    /// </summary>
    public interface IPermissionInfo
    {
    }
}
