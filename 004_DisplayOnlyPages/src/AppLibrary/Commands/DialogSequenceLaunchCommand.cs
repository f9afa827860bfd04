using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using IXVEVO.Common.System.Components;
using IXVEVO.Common.System;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.App.ControlPanel.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// This is the concrete implementation of a data-driven sequence launch command, used to launch a sequence of dialog.
    /// </summary>
    [ManagedComponent("DialogSequenceLaunchCommand", ComponentCreation.SingleThreaded, FailureAction.Restart)]
    public class DialogSequenceLaunchCommand : IDialogSequenceLaunchCommand
    {
        #region Fields
        private LinkedList<DialogDataSet> mDialogList;
        private IPropertyBindingRepository mPropertyBindingRepository;
        private IHPControlHelper mControlHelper;
        private bool mCommandCanExecute;

        /// <summary>
        /// CanExecuteChanged event helper.  Thread-safe multicast event implementation
        /// </summary>
        /// <remarks>
        /// Assigning null value to this variable will clear the underlying invocation list.
        /// </remarks>
        private ThreadSafeEventHelper mCanExecuteChangedHelper = new ThreadSafeEventHelper();
        #endregion

        #region Constructor
        #endregion

        #region Methods
        #endregion

        #region Properties
        public IHPControlHelper ControlHelper
        {
          get
          {
            return this.mControlHelper;
          }
          set
          {
            this.mControlHelper = value;
          }
        }

        /// <summary>
        /// The attribute declares None as the default; the setter is private, so only this class
        /// can change the last dialog result.
        /// </summary>
        [IXVEVO.Common.System.DataModel.DefaultValue(FormResult.None)]
        public FormResult LastDialogFormResult { get; private set; }
        public bool CommandCanExecute
        {
            get
            {
                return this.mCommandCanExecute;
            }
            // Every assignment raises CanExecuteChanged, even when the value is unchanged, so
            // handlers must tolerate repeated calls.
            set
            {
                // The field is written before raising, so handlers that read CommandCanExecute see
                // the new value.
                this.mCommandCanExecute = value;
                this.mCanExecuteChangedHelper.Raise(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// can execute changed event.  Invoked on either OnCommandExecuted or OnCommandExeceptionThrown
        /// Only public method that can raise this event is OnCommandExecuted
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
          // Explicit add
          add
          {
            // Handlers live in the helper rather than a field-like event, so add, remove and raise
            // all go through its thread-safe list.
            this.mCanExecuteChangedHelper.AddHandler(value);
          }

          // Explicit remove
          remove
          {
            this.mCanExecuteChangedHelper.RemoveHandler(value);
          }
        }
        #endregion
    }
}
