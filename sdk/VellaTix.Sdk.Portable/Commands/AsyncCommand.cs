using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace VellaTix.Sdk.Portable.Commands
{
    /// <summary>
    /// A command whose work is asynchronous and takes a parameter of type T. Execute starts
    /// ExecuteAsync with the parameter; a parameter of another type runs nothing.
    /// </summary>
    public abstract class AsyncCommand<T> : ICommand
    {
        /// <summary>
        /// Never raised: CanExecute depends only on the parameter it is asked with.
        /// </summary>
        public event EventHandler CanExecuteChanged { add { } remove { } }

        public abstract Task ExecuteAsync(T parameter);

        public virtual bool CanExecute(T parameter) => true;

        bool ICommand.CanExecute(object parameter) => parameter is T typed ? CanExecute(typed) : parameter == null && CanExecute(default);

        async void ICommand.Execute(object parameter)
        {
            if (parameter is T typed)
            {
                await ExecuteAsync(typed);
            }
            else if (parameter == null)
            {
                await ExecuteAsync(default);
            }
        }
    }
}
