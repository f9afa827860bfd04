using System;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Common.System;
using IXVEVO.Common.System.Components;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework.UIAutomation
{
    /// <summary>
    /// An on-demand task that can takes a screenshot of the current control panel app form.
    /// </summary>
    [UnmanagedComponent("IXVEVO.Mfp.App.ControlPanel.View.Framework.UIAutomation.ScreenCaptureTask", ComponentCreation.OnDemand)]
    public class ScreenCaptureTask : IQualificationTask
    {
        #region Constants
        private const string ScreenshotsFolderName = "CP-Screenshots";
        /// <summary>
        /// File name used when a capture names no file.
        /// </summary>
        private const string DefaultScreenshotFileName = "ControlPanelScreenShot.png";
        #endregion

        #region Members
        #region Delegates
        private delegate String CaptureInvoker(String file, string[] controlsToIgnore);
        #endregion
        #endregion

        #region Properties
        /// <summary>
        /// The task name.
        /// </summary>
        public string Name 
        {
            get
            {
                // The task name is its own fixed string, not the component name in the attribute.
                return "ControlPanelScreenCaptureTask";
            }
        }
        #endregion
    }
}
