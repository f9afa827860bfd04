/*
 * Launches the popup form named in the PopupParameters passed to Execute and reports its outcome.
 * Any PopupParameters instance is accepted, and the base Executing flag is what blocks a second
 * launch. On close, the form's Result and ClosingReason are copied and DialogClosed is raised,
 * before the base ends the execution.
 */
using System;
using System.ComponentModel;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Common.System;
using System.Xml.Serialization;
using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    public class DialogLaunchCommand : BaseLaunchCommand, IDisposable
    {
        #region Fields

        //thread-safe event helper for DialogClosed event
        private ThreadSafeEventHelper mDialogClosedHelper; 

        #endregion

        #region Internal Constructors

        public DialogLaunchCommand()
        {          
            this.Result = FormResult.None;
            this.Parameter = null;
            this.Dialog = null;
            this.TheClosingReason = ClosingReason.None;
            
        }

        #endregion

        #region Externally Visible Properties

        /// <summary>
        /// result of dialog.  Values are generic since each popup dialog can have unique results
        /// after the dialog has closed
        /// </summary>
        
        public FormResult Result { get; set; }

        public event EventHandler DialogClosed;
        protected PopupParameters Parameter { get; set; }
        protected IPopupDialog Dialog { get; set; }

        [System.ComponentModel.DefaultValue(ClosingReason.None)]
        protected ClosingReason TheClosingReason { get; set; }
        

        #endregion

        #region Command Implementation

        protected override bool OnCanExecute(object parameter)
        {
            return parameter is PopupParameters;
        }

        protected override void OnExecute(object parameter)
        {
            this.Parameter = (PopupParameters)parameter;
            this.Result = FormResult.None;
            this.Dialog = this.LaunchForm(this.Parameter, this.OnDialogClosed);
        }

        private void OnDialogClosed(IPopupDialog dialog)
        {
            this.Result = dialog.Result;
            this.TheClosingReason = dialog.ClosingReason;
            // Copying the delegate first avoids calling a null handler if the last subscriber is
            // removed between the check and the call.
            EventHandler dialogClosed = this.DialogClosed;
            if (dialogClosed != null)
            {
                // Handlers run while Executing is still true, since the base clears it only after
                // this callback, so CanExecute returns false here.
                dialogClosed(this, EventArgs.Empty);
            }
        }

        #endregion
    }
}
