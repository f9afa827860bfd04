namespace IXVEVO.Mfp.App.Web.Services.Framework.Resource
{
    /// <summary>
    /// A resource served through WS-Transfer (Get/Put) under its resource URI.
    /// </summary>
    public interface IResource
    {
    }
}
