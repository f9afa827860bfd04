using System.Diagnostics.CodeAnalysis;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// The parameters for constructing an Html popup
    /// </summary>
    public class HtmlPopupParameters : PopupParameters
    {
        #region Fields

        //payload to be displayed in the popup
        private string mHtmlContent;

        #endregion

        #region Constructors

        #endregion

        #region Properties

        /// <summary>
        /// gets the string representing the html file content that appears in the HtmlPopup body
        /// </summary>
        public string HtmlContent
        {
            // Read-only: there is no setter, so outside code can read the content but not replace
            // it.
            get { return mHtmlContent; }
        }
        #endregion
    }
}
