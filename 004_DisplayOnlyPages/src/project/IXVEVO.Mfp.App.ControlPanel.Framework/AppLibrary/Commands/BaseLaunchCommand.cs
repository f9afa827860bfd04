using System;
using System.Threading;
using System.Windows.Forms;

using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.App.ControlPanel.Framework;
using IXVEVO.Common.System;
using IXVEVO.Common.System.Components;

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
        /// <summary>
        /// Set true by Execute and false only by OnCommandExecuted; while true, CanExecute returns
        /// false.
        /// </summary>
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
            // Starts unsignalled; Execute resets it and OnCommandExecuted sets it, so it is
            // signalled only between runs.
            this.mCommandCompletedEvent = new ManualResetEvent(false);
            this.mFormsManager = this.TheFormsManager;
            
            // OperationId and LogComponent label this helper in its own logging.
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

        /// <summary>
        /// Resolved from the container on every read; no instance is cached here.
        /// </summary>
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
              // Raised on every assignment, even when the value is unchanged.
              this.mCanExecuteChangedHelper.Raise( this, EventArgs.Empty );
          }
        }
        #endregion

        #region ICommand Implementation

        public string ContentionTitle { get; set; }

        public StringInfo ContentionTitleString { get; set; }

        public string ContentionText { get; set; }

        public StringInfo ContentionTextString { get; set; }

        public IContentionProvider ContentionProvider { get; set; }

        public IContentionConsumer ContentionConsumer { get; set; }

        /// <summary>
        /// true when the command is not executing and the derived command accepts the parameter
        /// </summary>
        public bool CanExecute( object parameter )
        {
            // Executing is tested first, so the derived OnCanExecute is not consulted while a run
            // is in progress.
            return !this.Executing && this.OnCanExecute( parameter );
        }

        /// <summary>
        /// executes the command; CommandExecutionComplete is raised through OnCommandExecuted,
        /// at once when the command fails
        /// </summary>
        public void Execute( object parameter )
        {
            // Set before OnExecute so a CanExecute call made during OnExecute already returns
            // false.
            this.Executing = true;
            // Reset so threads waiting on the event block until this run ends.
            this.mCommandCompletedEvent.Reset();
            try
            {
                this.OnExecute( parameter );
            }
            catch
            {
                // A failed OnExecute ends the run at once: Executing is cleared and
                // CommandExecutionComplete raised, then the same exception is rethrown with its
                // stack.
                this.OnCommandExecuted();
                throw;
            }
        }

        /// <summary>
        /// ends the execution: signals the waiting threads and raises CommandExecutionComplete
        /// </summary>
        public void OnCommandExecuted()
        {
            // Executing is cleared before the event is set and raised, so handlers may run the
            // command again straight away.
            this.Executing = false;
            this.mCommandCompletedEvent.Set();
            this.mCommandExecutionCompleteHelper.Raise( this, EventArgs.Empty );
        }

        public void Dispose()
        {
            // Closes the wait handle; the command must not be executed again afterwards.
            this.mCommandCompletedEvent.Close();
        }

        #endregion

        #region Form Launching

        /// <summary>
        /// creates the popup form named in the parameters, puts it on top of the forms manager's
        /// stack and shows it; when it closes it is taken off the stack and <paramref name="closed"/> is called
        /// </summary>
        protected IPopupDialog LaunchForm( PopupParameters parameters, Action<IPopupDialog> closed )
        {
            // An unknown PopupName, or a component that is not an IPopupDialog, ends in
            // InvalidOperationException below.
            IPopupDialog form = UnmanagedComponentManager.Instance.Resolve( parameters.PopupName ) as IPopupDialog;
            if( form == null )
            {
                throw new InvalidOperationException( "No popup form named " + parameters.PopupName );
            }
            IFormsManager formsManager = this.TheFormsManager;
            // The parent is read before this form is pushed, so it is the form that was on top
            // before the popup.
            form.FormParent = formsManager.TopmostForm;
            // On close the form is popped first, then the caller's callback runs, then
            // OnCommandExecuted, so derived state is final when CommandExecutionComplete fires.
            form.FormClosed += delegate( object sender, FormClosedEventArgs e )
            {
                formsManager.PopForm( form );
                closed( form );
                this.OnCommandExecuted();
            };
            // Pushed before Show so the form is already on the stack while visible; a successful
            // launch ends only when the form closes.
            formsManager.PushForm( form );
            form.Show( parameters );
            return form;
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
