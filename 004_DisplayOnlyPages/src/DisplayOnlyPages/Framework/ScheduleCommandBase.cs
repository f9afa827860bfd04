/*
 * Base command for schedule screens that holds whether it can run, its control helper and whether
 * the dialog closes after it runs.
 */
using System;

using IXVEVO.Mfp.App.Framework;
using IXVEVO.Common.System;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    public class ScheduleCommandBase : IDataDrivenCommand
    {
        /// <summary>
        /// Reached only through CommandCanExecute, which is protected, so subclasses decide when
        /// the command can run.
        /// </summary>
        private bool mCanExecute;
        private IHPControlHelper mControlHelper;
        private bool mCloseDialogAfterExecute;
        private ThreadSafeEventHelper mCanExecuteChangedHelper = new ThreadSafeEventHelper();

        protected bool CommandCanExecute
        {
            get { return this.mCanExecute; }
            set { this.mCanExecute = value; }
        }

        public IHPControlHelper ControlHelper
        {
            get { return this.mControlHelper; }
            set { this.mControlHelper = value; }
        }

        public bool CloseDialogAfterExecute
        {
            get
            {
                return this.mCloseDialogAfterExecute;
            }

            set
            {
                this.mCloseDialogAfterExecute = value;
            }
        }

        /// <summary>
        /// Subscribers are held by the helper; setting CommandCanExecute here writes the field only
        /// and does not go through this helper.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { this.mCanExecuteChangedHelper.EventHandler += value; }
            remove { this.mCanExecuteChangedHelper.EventHandler -= value; }
        }
    }
}
