using System;
using System.Web;
using System.Windows.Forms;
using WebKit;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// The OxpWebBrowserControl class.
    /// </summary>
    public class OxpWebBrowserControl : HPWebKitBrowser
    {
        #region Members
        private OxpWebBrowserControlCallback mOxpUICallback;
        private IntPtr mOxpUICallbackIUnknownPtr;

        private OxpDialogForm mErrorDialog = null;
        // Prevent re-entrant calls to ShowDialog
        private bool mShowingErrorDialog = false;
        #endregion

        /// <summary>
        /// Gets the title of the currently loaded page
        /// </summary>
        public string Title
        {
            get
            {
                // Returns an empty string while no document is loaded.
                return HTMLDocument != null ? HTMLDocument.title() : "";
            }
        }

        #region Delegates
        // Events are raised asynchronously, so the browser will be gone (disposed) when the handler is executed.
        // We need invokable methods of the form viewer to fake up keystrokes instead.
        private delegate void DispatchButtonClickDelegate(Keys key);
        private delegate void OnErrorDelegate(object sender, WebBrowserNavigateErrorEventArgs args);
        #endregion

    }
}
