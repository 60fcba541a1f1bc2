// Stand-in for Prism's commands (see Mvvm.cs).
using System.Windows.Input;

namespace Prism.Commands
{
    public abstract class DelegateCommandBase : ICommand
    {
        // Handlers run on the thread that made the command, as the bound controls expect, also
        // when a worker thread raises the change.
        private readonly SynchronizationContext? _context = SynchronizationContext.Current;

        public event EventHandler? CanExecuteChanged;

        public void RaiseCanExecuteChanged()
        {
            if (_context != null && _context != SynchronizationContext.Current)
                _context.Post(_ => CanExecuteChanged?.Invoke(this, EventArgs.Empty), null);
            else
                CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }

        bool ICommand.CanExecute(object? parameter) => CanExecute(parameter);

        void ICommand.Execute(object? parameter) => Execute(parameter);

        protected abstract bool CanExecute(object? parameter);

        protected abstract void Execute(object? parameter);
    }

    public class DelegateCommand(Action executeMethod, Func<bool> canExecuteMethod) : DelegateCommandBase
    {
        public DelegateCommand(Action executeMethod) : this(executeMethod, () => true)
        {
        }

        public void Execute() => executeMethod();

        public bool CanExecute() => canExecuteMethod();

        protected override bool CanExecute(object? parameter) => CanExecute();

        protected override void Execute(object? parameter) => Execute();
    }

    public class DelegateCommand<T>(Action<T> executeMethod) : DelegateCommandBase
    {
        public void Execute(T parameter) => executeMethod(parameter);

        protected override bool CanExecute(object? parameter) => true;

        protected override void Execute(object? parameter) => Execute((T)parameter!);
    }
}
