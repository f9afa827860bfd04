using System.Threading;
using IXVEVO.Common.System;
using IXVEVO.Common.System.Components;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework.UIAutomation
{
    /// <summary>
    /// Arbirary synchronous message that can be placed on the message queue to handle
    /// qualification tasks on the thread that created the control panel form.
    /// </summary>
    [UnmanagedComponent("IXVEVO.Mfp.App.ControlPanel.View.Framework.UIAutomation.UITask", ComponentCreation.OnDemand)]
    internal class UITask : IQualificationTask
    {
        /// <summary>
        /// Static, so one event is shared by every UITask instance.
        /// </summary>
        private static ManualResetEvent formChanged;
        private int formTimeout;
        private int FormTimeout { get { return this.formTimeout; } }

        #region Properties
        /// <summary>
        /// The name of the qualification task.
        /// </summary>
        public string Name 
        {
            get
            {
                // Differs from the component name in the attribute, which includes UIAutomation.
                return "IXVEVO.Mfp.App.ControlPanel.View.Framework.UITask";
            }
        }
        #endregion
    }
}
