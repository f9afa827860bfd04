namespace IXVEVO.Mfp.App.Web.Services.Framework
{
    /// <summary>
    /// A web service the DSS hosts (its address is registered with the host).
    /// </summary>
    public interface IWebService
    {
    }
}
