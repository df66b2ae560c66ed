/*
 * Supplies the text input layout used by the inherited alert service by inflating it from the same
 * numeric resource id the floating label renderer uses.
 */
using Android.Views;
using Google.Android.Material.TextField;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Lib.Droid.Services;
using VellaTix.Sdk.XF.Droid.Services.Implementations;

namespace Zalmero.App.XF.Droid.Services
{
    public class ZalmeroDroidAlertService : DroidAlertService
    {
        public ZalmeroDroidAlertService(IDroidAlertDialogProvider droidAlertDialogProvider, IToastService toastService,
            IScreenService screenService) : base(droidAlertDialogProvider, toastService, screenService)
        {
        }

        protected override TextInputLayout GetTextInputLayout(global::Android.Content.Context context)
        {
            // Inflated with no parent view; a null inflater yields null.
            return (TextInputLayout)LayoutInflater.From(context)
                ?.Inflate(2131558461, null);
        }
    }
}
