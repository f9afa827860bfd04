using System;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// A command a control runs when pressed (launch a popup, raise a key event ...).
    /// </summary>
    public interface ICommand
    {
        /// <summary>Tells whether the command can run with the given parameter.</summary>
        bool CanExecute(object parameter);

        /// <summary>Runs the command.</summary>
        void Execute(object parameter);

        /// <summary>Raised when the result of <see cref="CanExecute"/> may have changed.</summary>
        event EventHandler CanExecuteChanged;

        /// <summary>Id of the title shown when the command is in contention.</summary>
        string ContentionTitle { get; set; }

        /// <summary>Title shown when the command is in contention.</summary>
        StringInfo ContentionTitleString { get; set; }

        /// <summary>Id of the text shown when the command is in contention.</summary>
        string ContentionText { get; set; }

        /// <summary>Text shown when the command is in contention.</summary>
        StringInfo ContentionTextString { get; set; }

        /// <summary>Object that puts the command in contention.</summary>
        object ContentionProvider { get; set; }

        /// <summary>Control whose contention strings the command shows.</summary>
        object ContentionConsumer { get; set; }
    }
}
