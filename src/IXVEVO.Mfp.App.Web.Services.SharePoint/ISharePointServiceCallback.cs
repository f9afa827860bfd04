namespace IXVEVO.Mfp.App.Web.Services.SharePoint
{
    /// <summary>
    /// Callback contract of the device's SharePoint service.
    /// </summary>
    public interface ISharePointServiceCallback
    {
    }
}
