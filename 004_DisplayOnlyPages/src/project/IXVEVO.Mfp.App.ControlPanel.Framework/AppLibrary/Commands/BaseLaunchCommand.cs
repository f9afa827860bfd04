using System;
using System.Threading;

using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.System.ComponentModel;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Common.System.Diagnostics.RemoteProcessTrace;
using IXVEVO.Mfp.App.ControlPanel.Framework;
using IXVEVO.Common.System.Exception;
using IXVEVO.Common.System;
using IXVEVO.Common.System.DataModel.Converter;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.DataIntegrity;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// base class for LaunchCommands, must implement a default constructor
    /// </summary>
    /// <logBehavior>
    /// By design, we do not use HPTrace for this type.  Use HPDebug.ComponentError,etc.
    /// </logBehavior>
    public abstract class BaseLaunchCommand : ICommand, IDisposable
    {
        #region Fields
        private bool mExecuting;
        //Initial Command Flow
        private ManualResetEvent mCommandCompletedEvent;

        private IFormsManager mFormsManager;

        /// <summary>
        /// CommandExecutionComplete event helper.  Thread-safe multicast event implementation
        /// </summary>
        /// <remarks>
        /// Assigning null value to this variable will clear the underlying invocation list.
        /// </remarks>
        private ThreadSafeEventHelper mCommandExecutionCompleteHelper;

        private ThreadSafeEventHelper mCanExecuteChangedHelper;
        private bool mCommandCanExecute;
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public BaseLaunchCommand()
        {
            this.mCommandCompletedEvent = new ManualResetEvent(false);
            this.mFormsManager = this.TheFormsManager;
            
            this.mCommandExecutionCompleteHelper = new ThreadSafeEventHelper();
            this.mCommandExecutionCompleteHelper.OperationId = "BaseLaunchCommand.CommandExecutionCompleteHelper";
            this.mCommandExecutionCompleteHelper.LogComponent = "mCommandExecutionCompleteHelper";
            
            this.mCanExecuteChangedHelper = new ThreadSafeEventHelper();
            this.mCanExecuteChangedHelper.OperationId = "BaseLaunchCommand.CanExecuteChangedHelper";
            this.mCanExecuteChangedHelper.LogComponent = "BaseLaunchCommand.CanExecuteChangedHelper";
        }

        #endregion

        #region Events

        /// <summary>
        /// finished executing event.  Invoked on either OnCommandExecuted or OnCommandExeceptionThrown
        /// Only public method that can raise this event is OnCommandExecuted
        /// </summary>
        public event EventHandler CommandExecutionComplete
        {
            // Explicit add
            add
            {
                this.mCommandExecutionCompleteHelper.AddHandler( value );
            }

            // Explicit remove
            remove
            {
                this.mCommandExecutionCompleteHelper.RemoveHandler( value );
            }
        }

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

        #endregion
        
        #region Internal Properties

        public bool Executing
        {
            get
            {
                return this.mExecuting;
            }
            set
            {
                this.mExecuting = value;
            }
        }

        protected IFormsManager TheFormsManager
        {
            get 
            {
                return ControlPanelFrameworkFactory.Instance.GlobalInstance.Resolve<IFormsManager>();
            }
        }

        protected IForm BottommostForm
        {
            get
            {
                return TheFormsManager.BottommostForm;
            }
        }

        public bool CommandCanExecute
        {
          get 
          {
              return this.mCommandCanExecute;
          }
          set
          {
              this.mCommandCanExecute = value;
              this.mCanExecuteChangedHelper.Raise( this, EventArgs.Empty );
          }
        }
        #endregion

        #region Virtual Methods and Delegates
        // This method will determine if the command should execute or not.
        protected abstract bool OnCanExecute( object parameter );
        // This method will execute whatever the command does.
        protected abstract void OnExecute( object parameter );
        #endregion
    }
}
