/*
 * Exposes only a CanExecuteChanged event whose subscriptions are kept by a thread-safe event
 * helper.
 */
using System;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Common.System;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Mfp.App.ControlPanel.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// This is the definition of the ForceStart command.
    /// </summary>
    public class ForceStartCommand : ICommand
    {
        private ThreadSafeEventHelper mCanExecuteChangedHelper;

        /// <summary>
        /// Explicit add and remove route every subscription to the helper instead of a
        /// compiler-generated delegate field.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add
            {
                this.mCanExecuteChangedHelper.AddHandler( value );
            }

            remove
            {
                this.mCanExecuteChangedHelper.RemoveHandler( value );
            }
        }
    }//End ForceStartCommand Class
}
