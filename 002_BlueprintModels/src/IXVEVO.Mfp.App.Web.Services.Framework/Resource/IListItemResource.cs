namespace IXVEVO.Mfp.App.Web.Services.Framework.Resource
{
    /// <summary>
    /// A resource that is one item of a list resource, picked by a selector.
    /// </summary>
    public interface IListItemResource
    {
    }
}
