namespace PgSearch
{
    using System;
    using System.Windows.Input;
    using WpfLayout.Blazor;

    /// <summary>A command of the main window, registered in the resources under its property name.</summary>
    public class RelayCommand : ICommand, IResource
    {
        private readonly Action<object> Action;

        public RelayCommand(Action<object> action)
        {
            Action = action;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter) => Action(parameter);
    }
}
