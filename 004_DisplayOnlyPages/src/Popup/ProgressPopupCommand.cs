using IXVEVO.Common.System.Diagnostics;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml.Serialization;
using IXVEVO.Mfp.App.ControlPanel.Framework;
using System.Threading;
using IXVEVO.Common.System.ComponentModel;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System;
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

        #endregion

        #region Private Method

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
            get { return this.mBackgroundWorker != null && this.mBackgroundWorker.CancellationPending; }
        }
        #endregion
    }
    #endregion
}
