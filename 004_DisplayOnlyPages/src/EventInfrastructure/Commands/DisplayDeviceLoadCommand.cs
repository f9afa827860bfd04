/*
 * A command component, registered for immediate creation, whose CanExecuteChanged subscriptions
 * are forwarded to a ThreadSafeEventHelper field.
 */
using System;

using IXVEVO.Mfp.App.Framework;
using IXVEVO.Common.System;
using IXVEVO.Common.System.Components;
using IXVEVO.Common.Types.Service;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// Passes FailureAction.FailTask, whereas the other attributed components here pass Ignore or
    /// no failure action.
    /// </summary>
    [UnmanagedComponent("DisplayDeviceLoadCommand", ComponentCreation.Immediate, FailureAction.FailTask)]
    public class DisplayDeviceLoadCommand : ICommand
    {
        private ThreadSafeEventHelper mCanExecuteChangedHelper;

        public event EventHandler CanExecuteChanged
        {
            add { this.mCanExecuteChangedHelper.EventHandler += value; }
            remove { this.mCanExecuteChangedHelper.EventHandler -= value; }
        }
    }
}
