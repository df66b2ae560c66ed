using Android.Content;
using AndroidX.AppCompat.App;
using VellaTix.Sdk.Lib.Droid.AlertDialogAndroid;

namespace VellaTix.Sdk.Lib.Droid.Services
{
    /// <summary>
    /// Builds the app's alert dialogs; an app changes their look by deriving the provider.
    /// </summary>
    public interface IDroidAlertDialogProvider
    {
        AlertDialog CreateAlertDialog(Context context, AlertDialogModel model);
    }
}
