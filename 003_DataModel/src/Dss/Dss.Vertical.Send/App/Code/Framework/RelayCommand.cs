using System;

using IXVEVO.Common.System.Diagnostics;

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
    }
}
