namespace IXVEVO.Mfp.App.Web.Services.Framework.Resource
{
    /// <summary>
    /// The selectors a resource supports.
    /// </summary>
    public class ResourceSelector : IResourceSelector
    {
    }
}
