/*
 * Callback contract for host services a WebView asks for: console messages, script interruption,
 * the UI inactivity timer, a beep and soft keyboard state. On/off values are passed as int.
 */
using WebKit.Interop;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
	public interface IWebBrowserCallbackSystem : IWebBrowserCallbackBase
    {
        #region Methods
        void AddMessageToConsole(WebView sender, string message, int lineNumber, string url, _ConsoleMessageDetail messageDetail);
        int ShouldInterruptJavaScript(WebView sender);
        int GetUIInactivityTimeout();
        void ResetUIInactivityTimer();
        void MakeBeep();
        int GetSoftKeyboardEnabled();
        void SetSoftKeyboardEnabled(int enabled);
        #endregion Methods
    }
}
