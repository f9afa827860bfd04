/*
 * A qualification task, registered for immediate creation, whose Name returns the same string it
 * is registered under in its attribute.
 */
using IXVEVO.Common.System.Components;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    [UnmanagedComponent("IXVEVO.Mfp.App.ControlPanel.Framework.ControlPanelUtilitiesTask", ComponentCreation.Immediate)]
    internal class ControlPanelUtilitiesTask : IQualificationTask
    {
        private const string taskName = "IXVEVO.Mfp.App.ControlPanel.Framework.ControlPanelUtilitiesTask";
        public string Name
        {
            get { return ControlPanelUtilitiesTask.taskName; }
        }
    }
}
