using System;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// A command launching a sequence of data-driven dialogs.
    /// </summary>
    public interface IDialogSequenceLaunchCommand
    {
        /// <summary>Helper giving access to the UI services.</summary>
        IHPControlHelper ControlHelper { get; set; }

        /// <summary>Result of the last dialog of the sequence that closed.</summary>
        FormResult LastDialogFormResult { get; }

        /// <summary>Whether the command can execute; setting it raises <see cref="CanExecuteChanged"/>.</summary>
        bool CommandCanExecute { get; set; }

        /// <summary>Raised when <see cref="CommandCanExecute"/> is set.</summary>
        event EventHandler CanExecuteChanged;
    }
}
