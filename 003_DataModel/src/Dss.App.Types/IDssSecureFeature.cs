namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// Data contract of the secure feature of the DSS service.
    /// </summary>
    public interface IDssSecureFeature : IXVEVO.Mfp.App.Framework.Security.ISecureFeature
    {
    }
}
