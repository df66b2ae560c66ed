// Stand-in for Xamarin.CommunityToolkit.ObjectModel.AsyncCommand and AsyncCommand<T>: ICommands that run
// a Task-returning delegate. Execute starts the task and does not wait for it; a fault is rethrown as
// XCT does when no exception handler is given. The app builds a new command when what it may run
// changes, so CanExecuteChanged is never raised.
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

		public event EventHandler CanExecuteChanged
		{
			add { }
			remove { }
		}

		public bool CanExecute(object parameter) => canExecute?.Invoke(parameter) ?? true;

		public async void Execute(object parameter) => await execute();
	}

	public class AsyncCommand<T> : ICommand
	{
		readonly Func<T, Task> execute;

		public AsyncCommand(Func<T, Task> execute)
		{
			this.execute = execute ?? throw new ArgumentNullException(nameof(execute));
		}

		public event EventHandler CanExecuteChanged
		{
			add { }
			remove { }
		}

		public bool CanExecute(object parameter) => true;

		// A parameter that is not a T fails here, as in XCT.
		public async void Execute(object parameter) => await execute((T)parameter);
	}
}
