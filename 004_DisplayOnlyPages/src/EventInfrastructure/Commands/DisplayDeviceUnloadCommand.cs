/*
 * A command component, registered for immediate creation, whose CanExecuteChanged add and remove
 * calls go to a ThreadSafeEventHelper field.
 */
using System;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Common.System;
using IXVEVO.Common.System.Components;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// Passes FailureAction.FailTask, the same failure action as the load command.
    /// </summary>
    [UnmanagedComponent("DisplayDeviceUnloadCommand", ComponentCreation.Immediate, FailureAction.FailTask)]
    public class DisplayDeviceUnloadCommand : ICommand
    {
        private ThreadSafeEventHelper mCanExecuteChangedHelper;

        public event EventHandler CanExecuteChanged
        {
            add { this.mCanExecuteChangedHelper.EventHandler += value; }
            remove { this.mCanExecuteChangedHelper.EventHandler -= value; }
        }
    }
}
