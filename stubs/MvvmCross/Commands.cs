// Stand-in for MvvmCross 5 (not served by any registry here): command interfaces and the sync/async command classes.
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;

namespace MvvmCross.Core.ViewModels
{
    /// <summary>
    /// These commands run their delegate only when CanExecute allows it. The async ones mark a run
    /// with an Interlocked flag and raise CanExecuteChanged when it starts and again when it ends.
    /// Their Execute starts ExecuteAsync without awaiting it.
    /// </summary>
    public interface IMvxCommand : ICommand
    {
        void Execute();

        void RaiseCanExecuteChanged();
    }

    public interface IMvxCommand<in T> : IMvxCommand
    {
        void Execute(T parameter);
    }

    public interface IMvxAsyncCommand : IMvxCommand
    {
        Task ExecuteAsync(object parameter = null);
    }

    public interface IMvxAsyncCommand<in T> : IMvxCommand<T>
    {
        Task ExecuteAsync(T parameter);
    }

    public class MvxCommand : IMvxCommand
    {
        private readonly Action execute;
        private readonly Func<bool> canExecute;

        public MvxCommand(Action execute, Func<bool> canExecute = null)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter) => canExecute == null || canExecute();

        public void Execute(object parameter)
        {
            if (CanExecute(parameter))
            {
                execute();
            }
        }

        public void Execute() => Execute(null);

        /// <summary>
        /// Subscribers are raised synchronously and held strongly here, whereas MvvmCross by
        /// default holds command subscribers weakly.
        /// </summary>
        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
    }

    public class MvxCommand<T> : IMvxCommand<T>
    {
        private readonly Action<T> execute;
        private readonly Func<T, bool> canExecute;

        public MvxCommand(Action<T> execute, Func<T, bool> canExecute = null)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter) => canExecute == null || canExecute(parameter == null ? default : (T)parameter);

        // Explicit, so MvxCommand<object> keeps a single Execute(object).
        void ICommand.Execute(object parameter) => Execute(parameter == null ? default : (T)parameter);

        public void Execute(T parameter)
        {
            if (CanExecute(parameter))
            {
                execute(parameter);
            }
        }

        public void Execute() => Execute(default(T));

        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>CanExecute is false while a run is in progress; a run started then is skipped.</summary>
    public class MvxAsyncCommand : IMvxAsyncCommand
    {
        private readonly Func<Task> execute;
        private readonly Func<bool> canExecute;
        private int running;

        public MvxAsyncCommand(Func<Task> execute, Func<bool> canExecute = null)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter) => running == 0 && (canExecute == null || canExecute());

        public async Task ExecuteAsync(object parameter = null)
        {
            if (!CanExecute(parameter) || Interlocked.CompareExchange(ref running, 1, 0) != 0)
            {
                return;
            }
            RaiseCanExecuteChanged();
            try
            {
                await execute();
            }
            finally
            {
                running = 0;
                RaiseCanExecuteChanged();
            }
        }

        public void Execute(object parameter) => ExecuteAsync(parameter);

        public void Execute() => ExecuteAsync();

        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>CanExecute is false while a run is in progress; a run started then is skipped.</summary>
    public class MvxAsyncCommand<T> : IMvxAsyncCommand<T>
    {
        private readonly Func<T, Task> execute;
        private readonly Func<T, bool> canExecute;
        private int running;

        public MvxAsyncCommand(Func<T, Task> execute, Func<T, bool> canExecute = null)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
            => running == 0 && (canExecute == null || canExecute(parameter == null ? default : (T)parameter));

        public async Task ExecuteAsync(T parameter)
        {
            if (!CanExecute(parameter) || Interlocked.CompareExchange(ref running, 1, 0) != 0)
            {
                return;
            }
            RaiseCanExecuteChanged();
            try
            {
                await execute(parameter);
            }
            finally
            {
                running = 0;
                RaiseCanExecuteChanged();
            }
        }

        void ICommand.Execute(object parameter) => ExecuteAsync(parameter == null ? default : (T)parameter);

        public void Execute(T parameter) => ExecuteAsync(parameter);

        public void Execute() => ExecuteAsync(default(T));

        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
    }
}
