using System.Threading.Tasks;
using Android.Content;
using Google.Android.Material.TextField;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Lib.Droid.AlertDialogAndroid;
using VellaTix.Sdk.Lib.Droid.Services;
using Xamarin.Essentials;

namespace VellaTix.Sdk.XF.Droid.Services.Implementations
{
    /// <summary>
    /// Alerts as Android dialogs over the activity that is showing, built by the dialog provider.
    /// </summary>
    public class DroidAlertService : IAlertService
    {
        protected readonly IDroidAlertDialogProvider droidAlertDialogProvider;

        public DroidAlertService(IDroidAlertDialogProvider droidAlertDialogProvider, IToastService toastService,
            IScreenService screenService)
        {
            this.droidAlertDialogProvider = droidAlertDialogProvider;
        }

        /// <summary>
        /// Completes when the dialog is closed.
        /// </summary>
        public Task DisplayAlertAsync(string title, string message, string cancel)
        {
            var closed = new TaskCompletionSource<bool>();
            var model = new AlertDialogModel
            {
                Title = title,
                Message = message,
                CancelButtonText = cancel,
                Closed = () => closed.TrySetResult(true)
            };
            MainThread.BeginInvokeOnMainThread(() =>
                droidAlertDialogProvider.CreateAlertDialog(Platform.CurrentActivity, model).Show());
            return closed.Task;
        }

        /// <summary>
        /// The text field of the dialogs that ask for text; an app gives it its own look.
        /// </summary>
        protected virtual TextInputLayout GetTextInputLayout(Context context)
        {
            var textInputLayout = new TextInputLayout(context);
            textInputLayout.AddView(new TextInputEditText(context));
            return textInputLayout;
        }
    }
}
