/*
 * P/Invoke declarations for settings exported by WebKit.dll: the proxy server, bypass list and
 * credentials, connection and operation timeouts, debug output, cookie storage and a memory usage
 * report. None of them takes a view or handle argument.
 */
using System.Runtime.InteropServices;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Native configuration entry points of the WebKit library.
    /// </summary>
    public class WebKitNativeAPI
    {
        /// <summary>
        /// CharSet.Unicode passes each string to the library as UTF-16.
        /// </summary>
        [DllImport("WebKit.dll", EntryPoint = "WebKitSetProxyServer", CharSet = CharSet.Unicode)]
        public static extern void WebKitSetProxyServer(string proxyServer);

        [DllImport("WebKit.dll", EntryPoint = "WebKitSetProxyBypass", CharSet = CharSet.Unicode)]
        public static extern void WebKitSetProxyBypass(string proxyBypass);

        /// <summary>
        /// Both the user name and the password cross over as UTF-16 strings.
        /// </summary>
        [DllImport("WebKit.dll", EntryPoint = "WebKitSetProxyUser", CharSet = CharSet.Unicode)]
        public static extern void WebKitSetProxyUser(string userName, string password);

        /// <summary>
        /// The timeout is a 16-bit short, so values above 32767 don't fit.
        /// </summary>
        [DllImport("WebKit.dll", EntryPoint = "WebKitSetConnectionTimeout")]
        public static extern void WebKitSetConnectionTimeout(short timeout);

        [DllImport("WebKit.dll", EntryPoint = "WebKitSetOperationTimeout")]
        public static extern void WebKitSetOperationTimeout(short timeout);

        /// <summary>
        /// A bool parameter marshals by default as a 4-byte Win32 BOOL.
        /// </summary>
        [DllImport("WebKit.dll", EntryPoint = "WebKitSetCurlDebugOn")]
        public static extern void WebKitSetCurlDebugOn(bool debugOn);

        [DllImport("WebKit.dll", EntryPoint = "WebKitSetCookiePath", CharSet = CharSet.Unicode)]
        public static extern void WebKitSetCookiePath(string cookiePath);

        [DllImport("WebKit.dll", EntryPoint = "WebKitStartNewCookieSession")]
        public static extern void WebKitStartNewCookieSession();

        [DllImport("WebKit.dll", EntryPoint = "WebKitFlushCookiesToDisk")]
        public static extern void WebKitFlushCookiesToDisk();

        /// <summary>
        /// The marshaler copies the returned native string into a managed string and frees the
        /// native buffer with CoTaskMemFree.
        /// </summary>
        [DllImport("WebKit.dll", EntryPoint = "WebKitGetMemoryUsage", CharSet = CharSet.Unicode)]
        public static extern void WebKitGetMemoryUsage(out string resourceUsage);
    }
}
