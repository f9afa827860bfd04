

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    using System;
    using System.Windows.Input;

    public class RelayCommand : ICommand
    {
        // Fields.
        private readonly Action<Object> _execute;
        private readonly Predicate<Object> _canExecute;

        public event EventHandler CanExecuteChanged;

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
            if (execute == null)
            {
                throw new ArgumentNullException("execute");
            }
            _execute = execute;
            _canExecute = canExecute;
        }

        public Boolean CanExecute(Object parameter)
        {
            return _canExecute == null || _canExecute(parameter);
        }

        public void Execute(Object parameter)
        {
            _execute(parameter);
        }

        /// <summary>
        /// Tells the bound controls to query CanExecute again.
        /// </summary>
        public void RaiseCanExecuteChanged()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }

    }
}
