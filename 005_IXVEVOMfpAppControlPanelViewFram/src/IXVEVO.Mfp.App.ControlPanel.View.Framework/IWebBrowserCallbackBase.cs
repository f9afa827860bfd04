namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Base of the callbacks a web browser control makes to its host.
    /// </summary>
    public interface IWebBrowserCallbackBase
    {
    }
}
