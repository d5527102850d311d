// Stand-in for Telerik UI for WPF, which no registry serves: the view-model base and the command that
// JobRequestViewModel uses.
using System;
using System.Windows.Input;

namespace Telerik.Windows.Controls
{
    public abstract class ViewModelBase
    {
    }

    public class DelegateCommand : ICommand
    {
        readonly Action<object> execute;

        public DelegateCommand(Action<object> execute)
        {
            this.execute = execute;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter) => true;

        /// <summary>Runs the action with the parameter it is given.</summary>
        public void Execute(object parameter) => execute(parameter);
    }
}
