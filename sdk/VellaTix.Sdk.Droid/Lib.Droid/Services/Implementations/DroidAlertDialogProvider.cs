/*
 * Builds the dialog that DroidAlertService shows for an alert, with the title and the message as
 * separate views that a derived provider can replace.
 */
using Android.Content;
using Android.Widget;
using AndroidX.AppCompat.App;
using VellaTix.Sdk.Lib.Droid.AlertDialogAndroid;

namespace VellaTix.Sdk.Lib.Droid.Services.Implementations
{
    /// <summary>
    /// An alert dialog with a title view, a message view and one button that closes it.
    /// </summary>
    public class DroidAlertDialogProvider : IDroidAlertDialogProvider
    {
        public AlertDialog CreateAlertDialog(Context context, AlertDialogModel model)
        {
            var dialog = new AlertDialog.Builder(context)
                .SetCustomTitle(CreateCustomTitleView(model))
                .SetView(CreateCustomMessageView(model))
                .SetNegativeButton(model.CancelButtonText, (sender, args) => { })
                .Create();
            // DismissEvent fires however the dialog closes, whether by its button, by back or by a
            // touch outside, so Closed runs on every path; DroidAlertService completes its task
            // there.
            dialog.DismissEvent += (sender, args) => model.Closed?.Invoke();
            return dialog;
        }

        protected virtual TextView CreateCustomTitleView(AlertDialogModel model)
        {
            // The view is built on the application context because these methods are not handed
            // the dialog's context.
            var textView = new TextView(global::Android.App.Application.Context);
            textView.SetText(model.Title, TextView.BufferType.Normal);
            return textView;
        }

        protected virtual TextView CreateCustomMessageView(AlertDialogModel model)
        {
            var textView = new TextView(global::Android.App.Application.Context);
            textView.SetText(model.Message, TextView.BufferType.Normal);
            return textView;
        }
    }
}
