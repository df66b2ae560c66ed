// Stand-in for Xamarin.CommunityToolkit.ObjectModel.AsyncCommand and AsyncCommand<T>: ICommands that run
// a Task-returning delegate. Execute starts the task and does not wait for it; ExecuteAsync returns it.
// A fault is rethrown as XCT does when no exception handler is given.
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Xamarin.CommunityToolkit.ObjectModel
{
	public class AsyncCommand : ICommand
	{
		readonly Func<Task> execute;
		readonly Func<object, bool> canExecute;

		public AsyncCommand(Func<Task> execute, Func<object, bool> canExecute = null)
		{
			this.execute = execute ?? throw new ArgumentNullException(nameof(execute));
			this.canExecute = canExecute;
		}

		public event EventHandler CanExecuteChanged;

		public bool CanExecute(object parameter) => canExecute?.Invoke(parameter) ?? true;

		public Task ExecuteAsync() => execute();

		public async void Execute(object parameter) => await ExecuteAsync();

		public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
	}

	public class AsyncCommand<T> : ICommand
	{
		readonly Func<T, Task> execute;
		readonly Func<object, bool> canExecute;

		public AsyncCommand(Func<T, Task> execute, Func<object, bool> canExecute = null)
		{
			this.execute = execute ?? throw new ArgumentNullException(nameof(execute));
			this.canExecute = canExecute;
		}

		public event EventHandler CanExecuteChanged;

		public bool CanExecute(object parameter) => canExecute?.Invoke(parameter) ?? true;

		public Task ExecuteAsync(T parameter) => execute(parameter);

		// A parameter that is not a T fails here, as in XCT.
		public async void Execute(object parameter) => await ExecuteAsync((T)parameter);

		public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
	}
}
