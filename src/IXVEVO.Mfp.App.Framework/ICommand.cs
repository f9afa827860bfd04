using System;

namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Command a control or the framework executes.
    /// </summary>
    public interface ICommand
    {
        /// <summary>Raised when CanExecute may give another answer.</summary>
        event EventHandler CanExecuteChanged;
        /// <summary>Whether the command can run now.</summary>
        bool CanExecute(object parameter);
        /// <summary>Runs the command.</summary>
        void Execute(object parameter);
        /// <summary>String id of the contention prompt title.</summary>
        string ContentionTitle { get; set; }
        /// <summary>Contention prompt title.</summary>
        StringInfo ContentionTitleString { get; set; }
        /// <summary>String id of the contention prompt text.</summary>
        string ContentionText { get; set; }
        /// <summary>Contention prompt text.</summary>
        StringInfo ContentionTextString { get; set; }
        /// <summary>Component reporting contention.</summary>
        IContentionProvider ContentionProvider { get; set; }
        /// <summary>Component whose command this is.</summary>
        IContentionConsumer ContentionConsumer { get; set; }
    }
}
