using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;


using IXVEVO.Mfp.App.Framework;

using ComponentPanelType = IXVEVO.Mfp.App.ControlPanel.Framework.ComponentPanelType;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// A Kiosk Web Browser Widget
    /// </summary>
    public class HPWebBrowser : HPDataDrivenControl
    {
        #region Private Constants
        /// <summary>
        /// Match URI that is http:// followed by a host name or dotted IP address
        /// possibly followed by a colon and port number, if present; this
        /// may then be followed by a slash and any other characters.
        /// The captured extension group is the file extension at the end
        /// of the URL, excluding parameters like ?abc=123
        /// </summary>
        private const string WebAddressRegex = @"^(ht|f)tp(s?)://[a-zA-Z0-9\.\-]+(:[0-9]+)?(/.*(?<extension>\..*)?)?$";
        private const string ContentTag = @"<HPPageContent />";
        private const string MediaTag = @"<HPMediaPath />";
        private const string BaseTag = @"<HPBaseUrl />";
        private const string sTemplateFileName = "HPWebBrowserTemplate.html";
        #endregion

        #region Private members
        private HPWebKitBrowser m_WebBrowser;
        private HPWebKitJediDelegate m_JediDelegate;
        /// <summary>
        /// Shared by every browser widget; read from the assembly once.
        /// </summary>
        private static String sTemplateFileContents;
        private String mPageContent;
        private String mPageURL;
        private bool mAllowWebLinks;
        private bool mAllowNonHtml;
        private bool mAllowDirectories;
        #endregion

        /// <summary>
        /// Gets the underlying HPWebKitBrowser object
        /// </summary>
        public HPWebKitBrowser WebKit
        {
            get { return m_WebBrowser; }
        }

        #region Public Members
        /// <summary>
        /// Indicates whether http:// links will be blocked from within
        /// the <PageContent /> given
        /// </summary>
        public bool AllowWebLinks
        {
            set
            {
                mAllowWebLinks = value;
                // The delegate is created in the constructor, so these setters always reach it;
                // the new rule applies from the next load.
                m_JediDelegate.AllowWeb = value;
            }
            get { return mAllowWebLinks; }
        }
        /// <summary>
        /// Indicates whether links to local files are allowed if they
        /// do not have an HTML-like extension (.htm, .html, .html5) and do not
        /// end in /something
        /// </summary>
        public bool AllowNonHtml
        {
            set
            {
                mAllowNonHtml = value;
                m_JediDelegate.AllowNonHtml = value;
            }
            get { return mAllowNonHtml; }
        }

        /// <summary>
        /// Indicates whether links to directories, with or without ending slashes
        /// will be blocked within <PageContent /> given
        /// </summary>
        public bool AllowDirectories
        {
            set
            {
                mAllowDirectories = value;
                m_JediDelegate.AllowDirectories = value;
            }
            get { return mAllowDirectories; }
        }

        private static String TemplateFileContents
        {
            get
            {
                // GetManifestResourceStream returns null when no resource has that exact name; the
                // field then stays null, every read tries again and returns null.
                if (sTemplateFileContents == null)
                {
                    Assembly execAssembly = Assembly.GetExecutingAssembly();
                    using (Stream contentsStream = execAssembly.GetManifestResourceStream(sTemplateFileName))
                    {
                        if (contentsStream != null)
                        {
                            using (StreamReader contentsRead = new StreamReader(contentsStream))
                            {
                                sTemplateFileContents = contentsRead.ReadToEnd();
                            }
                        }
                    }
                }
                return sTemplateFileContents;
            }
        }

        /// <summary>
        /// Set both local file name and contents.  Get gets contents only.
        /// </summary>
        public String PageContent
        {
            set
            {
                // The delegate loads first and the field is stored after, so if loading throws
                // PageContent keeps its earlier value.
                m_JediDelegate.LoadContent(value, "");
                mPageContent = value;
            }
            get { return mPageContent; }
        }

        /// <summary>
        /// Loads html content held in memory.
        /// Use PageContent instead
        /// </summary>
        public String InnerHtml
        {
            set
            {
                m_JediDelegate.LoadHtml(value, "");
            }
            // Reads the browser's document text, not the string last assigned.
            get { return m_WebBrowser.DocumentHTML; }
        }

        /// <summary>
        /// A URL that contains desired content to be displayed.  This URL
        /// could point to a web site or file system
        /// </summary>
        public String PageUrl
        {
            set
            {
                // Validate this is a valid URI
                Regex lRegex = new Regex(WebAddressRegex, RegexOptions.IgnoreCase);
                // The pattern matches http, https, ftp and ftps addresses, ignoring case; file
                // paths and relative links don't match and go straight to NavigateTo.
                Match lURIAsMatch = lRegex.Match(value);
                // If this is a web address and we aren't allowing web address, reject
                // otherwise pass it and post-apply extension tests
                if (lURIAsMatch.Success && !this.AllowWebLinks)
                {
                    m_JediDelegate.ContentState = HPWebKitBrowser.ContentLoadState.Error;
                    m_JediDelegate.Error = HPWebKitBrowser.BrowserError.NavigationToURLNotAllowed;
                }
                else
                {
                    m_JediDelegate.NavigateTo(value);
                    mPageURL = value;
                }
            }
            get { return mPageURL; }
        }

        /// <summary>
        /// Get loading status as a #
        /// </summary>
        public HPWebKitBrowser.ContentLoadState LoadState
        {
            get { return m_JediDelegate.ContentState; }
        }
        /// <summary>
        /// Gets the Error as an enumeration
        /// </summary>
        public HPWebKitBrowser.BrowserError Error
        {
            get { return m_JediDelegate.Error; }
        }
        /// <summary>
        /// Gets the Error as a String.  If ErrorType is Platform Error,
        /// ErrorCode will indicate suberror
        /// </summary>
        public String ErrorString
        {
            get
            {
                // NoError and any value not listed fall to "No Error"; WebKitError passes through
                // the delegate's own text.
                switch (Error)
                {
                    // Avoid localized strings.  They'll be in the source
                    // event if the browser error code is not.
                    case HPWebKitBrowser.BrowserError.NavigationToURLNotAllowed:
                        return "Navigation to URL is not allowed";
                    case HPWebKitBrowser.BrowserError.HTTPStatusError:
                        return "HTTP Status Error";
                    case HPWebKitBrowser.BrowserError.MIMETypeNotSupported:
                        return "Hyper Text not supported";
                    case HPWebKitBrowser.BrowserError.ProtocolNotSupported:
                        return "Protocol not supported";
                    case HPWebKitBrowser.BrowserError.URLFormatInvalid:
                        return "Invalid URL format";
                    case HPWebKitBrowser.BrowserError.WebKitError:
                        return m_JediDelegate.WebKitError;
                    case HPWebKitBrowser.BrowserError.OtherError:
                        return "Other error";
                    case HPWebKitBrowser.BrowserError.LoadingInterruptedByPolicyChange:
                        return "Loading Interrupted By Policy Change";
                    default: return "No Error";
                }
            }
        }

        /// <summary>
        /// Gets a value that indicates whether the web browser ActiveX control
        /// is at the bottom of the document.
        /// </summary>
        public bool ScrolledToBottom
        {
            get { return m_JediDelegate.ScrolledToBottom; }
        }

        /// <summary>
        /// Gets a value that indicates whether the web browser ActiveX control
        /// is at the top of the document.
        /// </summary>
        public bool ScrolledToTop
        {
            get { return m_JediDelegate.ScrolledToTop; }
        }
        #endregion

        /// <summary>
        /// Defines whether or not scroll bars will be shown
        /// </summary>
        public bool ScrollBarsEnabled
        {
            // Passes straight through to the WebKit browser control.
            get { return m_WebBrowser.ScrollBarsEnabled; }
            set { m_WebBrowser.ScrollBarsEnabled = value; }
        }

        #region Construction

        /// <summary>
        /// Creates the browser control and the delegate that loads its pages.
        /// </summary>
        public HPWebBrowser()
        {
            // The browser fills the widget, and the delegate is bound to it before any Allow
            // setter or load can be called.
            m_WebBrowser = new HPWebKitBrowser { Dock = DockStyle.Fill };
            m_JediDelegate = new HPWebKitJediDelegate(m_WebBrowser);
            Controls.Add(m_WebBrowser);
        }

        #endregion
    }
}
