using System.Drawing;
using System.Windows.Forms;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// The PanAndZoomControl is a portrait or landscape sized control which gives users the opportunity to
    /// scroll or zoom on raster images.
    /// </summary>
    public class PanAndZoomControl : HPControl, IContainControlCrc
    {
        #region Members

        private Point previousPoint;
        private bool mouseDown;
        private bool mLocked;
        /// <summary>
        /// With only System.Windows.Forms imported, Timer is the Windows Forms timer, which ticks
        /// on the UI thread.
        /// </summary>
        private Timer mTimer;
        private PictureBox mRightSideImage;
        private HPControl mRightSidePanel;
        private PictureBox mLeftSideImage;
        private HPControl mLeftSidePanel;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the control crc.
        /// </summary>
        public string ControlCrc
        {
            get { return this.GetControlCrc(base.ControlCrc); }
        }
        #endregion
    }
}
