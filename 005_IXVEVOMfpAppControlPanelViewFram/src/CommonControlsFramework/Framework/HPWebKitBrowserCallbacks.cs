/*
 * Adapter that implements the WebKit frame-load, policy, resource-load, form and private
 * frame-load delegate interfaces and exposes their callbacks as internal events. One delegate type
 * is declared per callback, mirroring its arguments, so subscribers get the web view, the frame
 * and the data specific to that callback. Because the events are internal, only code in this
 * assembly can subscribe. An event with no subscribers is null, so raising one needs a null check.
 */
using System;
using WebKit.Interop;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Receives the callbacks of the web view and forwards them as events
    /// </summary>
    internal partial class HPWebKitBrowserCallbacks : IWebFrameLoadDelegate, IWebPolicyDelegate, IWebResourceLoadDelegate, IWebFormDelegate, IWebFrameLoadDelegatePrivate
    {
        #region Delegates
        /// <summary>
        /// The listener argument is passed on so a subscriber can answer the navigation policy
        /// question; the action information bag carries details of the navigation.
        /// </summary>
        internal delegate void DecidePolicyForNavigationActionEvent(WebView WebView, CFDictionaryPropertyBag actionInformation, IWebURLRequest request, IWebFrame frame, IWebPolicyDecisionListener listener);
        internal delegate void DidCancelClientRedirectForFrameEvent(WebView WebView, IWebFrame frame);
        internal delegate void DidChangeLocationWithinPageForFrameEvent(WebView WebView, IWebFrame frame);
        /// <summary>
        /// The context and the window script object arrive as raw IntPtr values, not as managed
        /// wrappers.
        /// </summary>
        internal delegate void DidClearWindowObjectEvent(WebView WebView, IntPtr context, IntPtr windowScriptObject, IWebFrame frame);
        internal delegate void DidCommitLoadForFrameEvent(WebView WebView, IWebFrame frame);
        internal delegate void DidFailLoadWithErrorEvent(WebView WebView, IWebError error, IWebFrame frame);
        internal delegate void DidFailProvisionalLoadWithErrorEvent(WebView WebView, IWebError error, IWebFrame frame);
        internal delegate void DidFinishDocumentLoadForFrameEvent(WebView sender, IWebFrame frame);
        internal delegate void DidFinishLoadForFrameEvent(WebView WebView, IWebFrame frame);
        internal delegate void DidFirstVisuallyNonEmptyLayoutInFrameEvent(WebView sender, IWebFrame frame);
        internal delegate void DidHandleOnloadEventsForFrameEvent(WebView sender, IWebFrame frame);
        /// <summary>
        /// Returns a credential. With several subscribers, a multicast delegate yields only the
        /// last handler's return value.
        /// </summary>
        internal delegate WebURLCredential DidReceiveAuthenticationChallengeEvent(WebView WebView, uint identifier, IWebURLAuthenticationChallenge challenge, IWebDataSource dataSource);
        /// <summary>
        /// The icon arrives as an int bitmap handle.
        /// </summary>
        internal delegate void DidReceiveIconEvent(WebView WebView, int hBitMap, IWebFrame frame);
        internal delegate void DidReceiveServerRedirectForProvisionalLoadForFrameEvent(WebView WebView, IWebFrame frame);
        internal delegate void DidReceiveTitleEvent(WebView WebView, string title, IWebFrame frame);
        internal delegate void DidStartProvisionalLoadForFrameEvent(WebView WebView, IWebFrame frame);
        /// <summary>
        /// Returns an int; as with the authentication challenge, only the last subscriber's result
        /// comes back.
        /// </summary>
        internal delegate int DoPlatformCommandEvent(IDOMHTMLInputElement element, string command, IWebFrame frame);
        internal delegate void TextFieldDidGetEditingFocusEvent(IDOMHTMLElement element, IDOMHTMLFormElement form, IWebFrame frame);
        internal delegate void WillCloseFrameEvent(WebView WebView, IWebFrame frame);
        /// <summary>
        /// Carries the target URL, the delay in seconds and the DateTime at which the redirect
        /// fires.
        /// </summary>
        internal delegate void WillPerformClientRedirectToURLEvent(WebView WebView, string url, double delaySeconds, DateTime fireDate, IWebFrame frame);
        /// <summary>
        /// The submission listener is passed through to the subscriber together with the form
        /// element and its bag of values.
        /// </summary>
        internal delegate void WillSubmitFormEvent(IWebFrame frame, IWebFrame sourceFrame, IDOMElement form, CFDictionaryPropertyBag values, IWebFormSubmissionListener listener);
        internal delegate void WindowScriptObjectAvailableEvent(WebView WebView, IntPtr context, IntPtr windowScriptObject);
        #endregion

        #region Events
        /// <summary>
        /// Each event uses the delegate type with the same name plus the Event suffix.
        /// </summary>
        internal event DecidePolicyForNavigationActionEvent DecidePolicyForNavigationAction;
        internal event DidReceiveAuthenticationChallengeEvent DidReceiveAuthenticationChallenge;
        internal event DidCancelClientRedirectForFrameEvent DidCancelClientRedirectForFrame;
        internal event DidChangeLocationWithinPageForFrameEvent DidChangeLocationWithinPageForFrame;
        internal event DidClearWindowObjectEvent DidClearWindowObject;
        internal event DidCommitLoadForFrameEvent DidCommitLoadForFrame;
        internal event DidFailLoadWithErrorEvent DidFailLoadWithError;
        internal event DidFailProvisionalLoadWithErrorEvent DidFailProvisionalLoadWithError;
        internal event DidFinishLoadForFrameEvent DidFinishLoadForFrame;
        internal event DidReceiveIconEvent DidReceiveIcon;
        internal event DidReceiveServerRedirectForProvisionalLoadForFrameEvent DidReceiveServerRedirectForProvisionalLoadForFrame;
        internal event DidReceiveTitleEvent DidReceiveTitle;
        internal event DidStartProvisionalLoadForFrameEvent DidStartProvisionalLoadForFrame;
        internal event WillCloseFrameEvent WillCloseFrame;
        internal event WillPerformClientRedirectToURLEvent WillPerformClientRedirectToURL;
        internal event WindowScriptObjectAvailableEvent WindowScriptObjectAvailable;
        internal event DoPlatformCommandEvent DoPlatformCommand;
        internal event TextFieldDidGetEditingFocusEvent TextFieldDidGetEditingFocus;
        internal event WillSubmitFormEvent WillSubmitForm;
        internal event DidHandleOnloadEventsForFrameEvent DidHandleOnloadEventsForFrame;
        internal event DidFirstVisuallyNonEmptyLayoutInFrameEvent DidFirstVisuallyNonEmptyLayoutInFrame;
        internal event DidFinishDocumentLoadForFrameEvent DidFinishDocumentLoadForFrame;
        #endregion
    }
}
