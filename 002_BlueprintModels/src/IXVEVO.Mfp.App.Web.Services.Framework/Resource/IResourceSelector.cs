namespace IXVEVO.Mfp.App.Web.Services.Framework.Resource
{
    /// <summary>
    /// The WS-Management selectors that pick one instance of a resource.
    /// </summary>
    public interface IResourceSelector
    {
    }
}
