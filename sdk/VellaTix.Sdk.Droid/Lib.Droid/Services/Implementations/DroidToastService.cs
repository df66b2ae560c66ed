using Android.Widget;
using VellaTix.Sdk.Abstractions.Services;
using Xamarin.Essentials;

namespace VellaTix.Sdk.Lib.Droid.Services.Implementations
{
    /// <summary>
    /// Shows a message as a short Android toast.
    /// </summary>
    public class DroidToastService : IToastService
    {
        public void ShowToast(string message)
        {
            MainThread.BeginInvokeOnMainThread(() =>
                Toast.MakeText(Platform.AppContext, message, ToastLength.Short).Show());
        }
    }
}
