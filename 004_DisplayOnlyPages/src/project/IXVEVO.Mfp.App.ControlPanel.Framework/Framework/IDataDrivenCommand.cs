using System;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// A command bound to a control of a data-driven dialog.
    /// </summary>
    public interface IDataDrivenCommand
    {
        /// <summary>Helper giving access to the UI services.</summary>
        IHPControlHelper ControlHelper { get; set; }

        /// <summary>Whether the dialog closes once the command has executed.</summary>
        bool CloseDialogAfterExecute { get; set; }

        /// <summary>Raised when the command may give another answer to whether it can execute.</summary>
        event EventHandler CanExecuteChanged;
    }
}
