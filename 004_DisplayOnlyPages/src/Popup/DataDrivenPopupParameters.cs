
namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// popup specific parameters used to launch a data-driven popup.  contained in the PopupLaunchCommand and Popup classes to pass
    /// parameters between the PopupLaunchCommand and PopupDialog.Show methods
    /// </summary>
    public class DataDrivenPopupParameters : PopupParameters
    {
        #region Fields

        private string mLayoutContainerFileName;
        #endregion

        #region Internal Properties

        /// <summary>
        /// The setter is private, so only this class sets the layout file name; outside code only
        /// reads it.
        /// </summary>
        public string LayoutContainterFilename
        {
            get{ return mLayoutContainerFileName; }
            private set{ mLayoutContainerFileName = value; }
        }
        #endregion
    }
}
