using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml.Serialization;
using IXVEVO.Mfp.App.ControlPanel.Framework;
using System.Threading;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// This is the definition of the ProgressPopupCommand class
    /// </summary>
    /// <remarks>
    /// This is the concrete implementation of a dialog command, used to launch a popup on the 
    /// control panel for progress operations like cleaning up old jobs...etc.
    /// </remarks>
    public class ProgressPopupCommand : PopupLaunchCommand
    {
        #region Fields

        //setting to control concurrent access to the progress popup
        //its used to guarantee syncronized access to the security code buttons
        private ManualResetEvent mBackgroundWorkerComplete;

        /// <summary>
        /// A new worker is created on every OnExecute; the previous one keeps its own handlers and
        /// is no longer referenced here.
        /// </summary>
        private IXVEVO.Common.System.ComponentModel.BackgroundWorker mBackgroundWorker;

        //reference to the Progress parameters
        private ProgressPopupParameters mParameters;

        //variable to control the state of the operation. Set when the background operation completed
        //sucessfully. Used to find the reason for close
        private bool mOperationComplete;

        //lock object
        private object mLock;

        //expire time
        private Timer mTimer;

        //Flag to execute the as a modal or modeless
        private bool mExecuteAsDialog;

        // BackgroundWorker thread that does allows the user to not cancel the bacground worker
        private ManualResetEvent mBackgroundWorkerAllowedToComplete;

        #endregion

        #region Constructor

        /// <summary>
        /// Subscribing to its own PopupClosed lets a close by the user cancel the work; the
        /// completion event starts unsignalled.
        /// </summary>
        public ProgressPopupCommand()
        {
            this.mLock = new object();
            this.mBackgroundWorkerComplete = new ManualResetEvent(false);
            this.PopupClosed += this.OnProgressPopupClosed;
        }

        #endregion

        #region Private Method

        //
        // Summary:
        //    Shows the progress popup and starts the background operation with the parameters'
        //    DoWorkArgument. The popup closes when the operation completes, shown at least
        //    MinimumDisplayTime milliseconds.
        //
        protected override void OnExecute(object parameter)
        {
            // The lock keeps OnProgressPopupClosed and OnRunWorkerCompleted from seeing a half-set
            // worker and completion flag.
            lock (this.mLock)
            {
                this.mParameters = (ProgressPopupParameters)parameter;
                this.mOperationComplete = false;
                // Reset so the event is signalled again only when this run completes, not by an
                // earlier run.
                this.mBackgroundWorkerComplete.Reset();
                this.mBackgroundWorker = new IXVEVO.Common.System.ComponentModel.BackgroundWorker();
                this.mBackgroundWorker.WorkerSupportsCancellation = true;
                this.mBackgroundWorker.DoWork += this.OnDoWork;
                this.mBackgroundWorker.RunWorkerCompleted += this.OnRunWorkerCompleted;
            }
            // The popup is shown before the worker starts; a quick operation finishing first would
            // find Showing false and never close the popup.
            base.OnExecute(parameter);
            // DoWorkArgument reaches the DoWork delegate as the argument of its event args.
            this.mBackgroundWorker.RunWorkerAsync(this.mParameters.DoWorkArgument);
        }

        // runs the operation, then keeps the popup up for the rest of its minimum display time
        private void OnDoWork(object sender, DoWorkEventArgs e)
        {
            // UtcNow keeps the elapsed time unaffected by local time-zone changes.
            DateTime started = DateTime.UtcNow;
            DoWorkEventHandler doWork = this.DoWork;
            if (doWork != null)
            {
                doWork(sender, e);
            }
            // MinimumDisplayTime is in milliseconds: 2000 with 1500 ms of work sleeps 500; 2500 ms
            // of work gives -500 and no sleep.
            int remaining = this.mParameters.MinimumDisplayTime - (int)(DateTime.UtcNow - started).TotalMilliseconds;
            // A pending cancel skips the wait, so a popup closed by the user does not hold the
            // worker thread.
            if (remaining > 0 && !this.CancellationPending)
            {
                Thread.Sleep(remaining);
            }
        }

        // the operation ended: report it and close the popup if it is still showing
        private void OnRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The flag is set before the popup is closed below, so the resulting PopupClosed call
            // sees the operation complete and does not cancel it.
            lock (this.mLock)
            {
                this.mOperationComplete = true;
            }
            // Signalled before the callbacks run, so waiters do not depend on subscriber code
            // finishing.
            this.mBackgroundWorkerComplete.Set();
            RunWorkerCompletedEventHandler completed = this.RunWorkerCompleted;
            if (completed != null)
            {
                completed(this, e);
            }
            // Only closes a popup still showing; if the user already closed it, Popup.Close is not
            // called a second time.
            if (this.Showing)
            {
                this.Popup.Close();
            }
        }

        // the popup closed before the operation completed (cancelled by the user): cancel the operation
        private void OnProgressPopupClosed(object sender, EventArgs e)
        {
            lock (this.mLock)
            {
                // A null worker means OnExecute never ran; a completed operation has nothing left
                // to cancel.
                if (this.mOperationComplete || this.mBackgroundWorker == null)
                {
                    return;
                }
            }
            // Called outside the lock; OnDoWork reads CancellationPending to skip the minimum
            // display wait.
            this.mBackgroundWorker.CancelAsync();
            EventHandler canceled = this.RunWorkerCanceled;
            if (canceled != null)
            {
                canceled(this, EventArgs.Empty);
            }
        }

        #endregion

        #region Properties

        #region Internal

        private IHPProgressPopup ProgressPopup
        {
            get { return this.Popup as IHPProgressPopup; }
        }

        //
        // Summary:
        //    Event handler for the background worker DoWork event called when the BackgroundWorker.Run is called.
        //    This event handler performs the actual operation on a separate thread.
        //
        // Characteristics
        //    Can be called from any thread
        //    Assumes that the popup body already updated with the meta data
        public DoWorkEventHandler DoWork { get; set; }

        //
        // Summary:
        //    Event handler for the background worker RunWorkerCompleted event called when the BackgroundWorker.Run task completes.
        //    This event handler performs some post operation - such as notify completion, cleanup...etc
        //
        // Characteristics
        //    Can be called from any thread
        //    
        public RunWorkerCompletedEventHandler RunWorkerCompleted { get; set; }
        //
        // Summary:
        //    Event handler for the background worker CancelWorkerCompleted event called when the 
        //    BackgroundWorker.CancelAsync is called. This event handler performs any cleanup calls requires if the 
        //    background operation is asynchronously cancelled.
        //
        // Characteristics
        //    Can be called from any thread
        //    
        public EventHandler RunWorkerCanceled { get; set; }

        //
        // Summary:
        //    Will check if the CancelAsync on the worker was called. 
        //
        // Characteristics
        //    Can be called from any thread
        //    
        public bool CancellationPending
        {
            // False before the first OnExecute, when no worker exists yet.
            get { return this.mBackgroundWorker != null && this.mBackgroundWorker.CancellationPending; }
        }
        #endregion
    }
    #endregion
}
