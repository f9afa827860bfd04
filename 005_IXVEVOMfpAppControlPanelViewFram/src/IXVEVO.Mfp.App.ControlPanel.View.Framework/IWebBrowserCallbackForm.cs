/*
 * Callback contract between a hosted WebView and its form. It covers text input requests, masthead
 * visibility, JavaScript alert, confirm and prompt, focus hand-off, scrolling and closing.
 * TextInputRequest also returns an out flag named async.
 */
using System.Collections.Generic;
using WebKit.Interop;
namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    public interface IWebBrowserCallbackForm : IWebBrowserCallbackBase
    {
        #region Methods
        void TextInputRequest(List<InputField> items, out bool async);
        int GetMastheadVisible();
        void SetMastheadVisible(int visible);
        void JavaScriptAlert(string message);
        int JavaScriptConfirm(string message);
        string JavaScriptPrompt(string message, string defaultValue);
        void canTakeFocus(WebView sender, int forward, out int result);
        void takeFocus(WebView sender, int forward);
        void OnScroll();
        void WindowClose();
        #endregion Methods
    }
}
