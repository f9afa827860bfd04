namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Callbacks a web browser control makes to its form, system and title bar.
    /// </summary>
    public interface IWebBrowserCallback : IWebBrowserCallbackForm, IWebBrowserCallbackSystem, IWebBrowserCallBackTitlebar
    {
    }
}
