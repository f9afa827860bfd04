/*
 * Contract for a browser control. It loads HTML against a base URL, takes a callback, and links
 * the host title bar and date/time control under constraints. It also forwards navigation errors
 * and button clicks.
 */
namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    public interface IWebBrowserBrowserControl
	{
		#region Methods
		void LoadHTMLContent(string content, string baseUrl);
		void SetWebBrowserCallback(IWebBrowserCallback callback);
		void LinkHostControls(HPTitleBarAllInOne titlebar, HPControl datetime, WebBrowserCallbackConstraints constraints);
		void DispatchNavigationError(WebBrowserNavigateErrorEventArgs args);
		void OnHomeButtonClicked();
		void OnHelpButtonClicked();
		void OnStartButtonClicked();
		#endregion Methods
    }
}
