

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    using System;
    using System.Windows.Input;

    public class RelayCommand : ICommand
    {
        // Fields.
        private readonly Action<Object> _execute;
        private readonly Predicate<Object> _canExecute;

        /// <summary>
        /// Raised when WPF suggests the commands query CanExecute again (after input or a focus change).
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            // Handlers go straight to the static CommandManager.RequerySuggested. WPF decides when
            // CanExecute is asked again, and this command never raises the event itself.
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        /// <summary>
        /// Creates a command that can always execute.
        /// </summary>
        public RelayCommand(Action<Object> execute) : this(execute, null)
        {
        }

        /// <summary>
        /// Creates a command running <paramref name="execute"/> when <paramref name="canExecute"/> allows it.
        /// </summary>
        public RelayCommand(Action<Object> execute, Predicate<Object> canExecute)
        {
            // A missing action fails here, at construction, instead of when the command is first
            // run.
            if (execute == null)
            {
                throw new ArgumentNullException("execute");
            }
            _execute = execute;
            _canExecute = canExecute;
        }

        public Boolean CanExecute(Object parameter)
        {
            // With no predicate the command is always enabled.
            return _canExecute == null || _canExecute(parameter);
        }

        public void Execute(Object parameter)
        {
            _execute(parameter);
        }

    }
}
