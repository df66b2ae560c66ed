using System.Threading.Tasks;
using Android.Content;
using AndroidX.AppCompat.App;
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
        /// A dialog with the text field of GetTextInputLayout: the text typed when accepted, null when
        /// cancelled or closed otherwise.
        /// </summary>
        public Task<string> DisplayPromptAsync(string title, string message, string accept, string cancel)
        {
            var answered = new TaskCompletionSource<string>();
            MainThread.BeginInvokeOnMainThread(() =>
            {
                var context = Platform.CurrentActivity;
                var textInputLayout = GetTextInputLayout(context);
                var dialog = new AlertDialog.Builder(context)
                    .SetTitle(title)
                    .SetMessage(message)
                    .SetView(textInputLayout)
                    .SetPositiveButton(accept, (sender, args) => answered.TrySetResult(textInputLayout?.EditText?.Text))
                    .SetNegativeButton(cancel, (sender, args) => answered.TrySetResult(null))
                    .Create();
                dialog.DismissEvent += (sender, args) => answered.TrySetResult(null);
                dialog.Show();
            });
            return answered.Task;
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
