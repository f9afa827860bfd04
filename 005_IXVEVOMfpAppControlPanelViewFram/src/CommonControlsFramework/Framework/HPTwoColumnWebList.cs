
namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Fidelity control for a two column list for a web page
    /// </summary>
    public class HPTwoColumnWebList :HPControl
    {
        private const int sGutterWidth =2;

        private HPControl mColumn2Panel;
        private HPLabel mColumn2Label;

        private HPControl mColumn1Panel;
        private HPLabel mColumn1Label;

        HPWebBrowser mWebBrowser;

        /// <summary>
        /// Column 1 Title.
        /// </summary>
        public string Column1Title
        {
            get;
            // The titles are stored only. Nothing here copies them into the column labels.
            set;
        }

        public string Column2Title
        {
            get;
            set;
        }
    }
}
