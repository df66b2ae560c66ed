/*
 * Gives a page's binding context property-change events, a loading indicator toggled around data
 * loads, and a way to run asynchronous actions without their exceptions escaping. Subclasses call
 * StartDataLoad before loading, then FinishDataLoad after, which also sets IsLoaded;
 * HideLoadingIndicatorAsync clears the indicator without setting it. The generic form builds its
 * model at construction, so Model is not null until a subclass replaces it.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using VellaTix.Sdk.Portable.Extensions;

namespace VellaTix.Sdk.XF.Controllers
{
    /// <summary>
    /// Binding context of a page: raises PropertyChanged, tracks data loading and runs commands
    /// without letting their exceptions escape.
    /// </summary>
    public class BaseController : INotifyPropertyChanged, IDisposable
    {
        private bool isLoadingIndicatorVisible;

        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsLoadingIndicatorVisible
        {
            get => isLoadingIndicatorVisible;
            set
            {
                // An unchanged value raises no PropertyChanged, so repeated sets such as
                // FinishDataLoad after a load without the indicator stay silent.
                if (isLoadingIndicatorVisible == value)
                {
                    return;
                }

                isLoadingIndicatorVisible = value;
                OnPropertyChanged(nameof(IsLoadingIndicatorVisible));
            }
        }

        /// <summary>
        /// True once a data load has finished at least once.
        /// </summary>
        protected bool IsLoaded { get; private set; }

        /// <summary>
        /// With no argument, CallerMemberName passes the calling member's name.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void SetCommands()
        {
        }

        protected void StartDataLoad(bool showLoadingIndicator = false)
        {
            // With false nothing changes, and IsLoaded keeps whatever value it had.
            if (showLoadingIndicator)
            {
                IsLoadingIndicatorVisible = true;
            }
        }

        protected void FinishDataLoad()
        {
            IsLoaded = true;
            IsLoadingIndicatorVisible = false;
        }

        /// <summary>
        /// Ends a data load that failed, which may run again.
        /// </summary>
        protected Task HideLoadingIndicatorAsync()
        {
            IsLoadingIndicatorVisible = false;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Runs the action, reports any exception instead of throwing it, and always runs the
        /// finally action.
        /// </summary>
        protected async Task InvokeSafetyAsyncCommand(Func<Task> action, Func<Task> finallyAction = null)
        {
            try
            {
                await action().ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                // The exception is passed to SendToSentryAsync and not rethrown, so the returned
                // task completes normally.
                await ex.SendToSentryAsync().ConfigureAwait(false);
            }
            finally
            {
                if (finallyAction != null)
                {
                    // This runs after a failure too, so FinishDataLoad can hide the indicator
                    // however the action ended.
                    await finallyAction().ConfigureAwait(false);
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }

    public class BaseController<TModel> : BaseController where TModel : class, new()
    {
        private TModel model;

        public BaseController()
        {
            // The new() constraint lets the model be built here, before subclass constructors such
            // as AtvLoginCodeController's set its fields.
            model = new TModel();
        }

        public TModel Model
        {
            get => model;
            protected set
            {
                if (Equals(model, value))
                {
                    return;
                }

                model = value;
                OnPropertyChanged(nameof(Model));
            }
        }
    }
}
