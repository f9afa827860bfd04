namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Permission a control asks for.
    /// </summary>
    public interface IPermissionData
    {
    }
}
