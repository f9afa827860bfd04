namespace IXVEVO.Mfp.App.Web.Services.Framework.Resource
{
    /// <summary>
    /// Base of the resources served through WS-Transfer.
    /// </summary>
    public abstract class ResourceBase : IResource
    {
    }
}
