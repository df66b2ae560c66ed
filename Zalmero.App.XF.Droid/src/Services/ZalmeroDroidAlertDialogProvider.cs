/*
 * Restyles alert dialog views made by the base provider. Each method starts from a view the base
 * creates, then applies a font loaded by resource id and a fixed text size. The title is also set
 * to all caps; the message gets padding and the model's text.
 */
using Android;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using AndroidX.Core.Content.Resources;
using VellaTix.Sdk.Lib.Droid.AlertDialogAndroid;
using VellaTix.Sdk.Lib.Droid.Services.Implementations;

namespace Zalmero.App.XF.Droid.Services
{
    public class ZalmeroDroidAlertDialogProvider : DroidAlertDialogProvider
    {
        protected override TextView CreateCustomTitleView(AlertDialogModel model)
        {
            var textView = base.CreateCustomTitleView(model);

            var font = ResourcesCompat.GetFont(global::Android.App.Application.Context, 2131296256);

            // Every styling call is null-conditional, so a null view from the base is returned
            // unchanged, though the font is still loaded.
            textView?.SetTextSize(ComplexUnitType.Sp, 20);
            textView?.SetTypeface(font, TypefaceStyle.Normal);
            textView?.SetAllCaps(true);

            return textView;
        }

        protected override TextView CreateCustomMessageView(AlertDialogModel model)
        {
            var textView = base.CreateCustomTitleView(model);

            var font = ResourcesCompat.GetFont(global::Android.App.Application.Context, 2131296258);

            textView?.SetTypeface(font, TypefaceStyle.Normal);
            textView?.SetTextSize(ComplexUnitType.Sp, 14);

            // Twenty density-independent pixels scaled by screen density and truncated; density
            // 2.75 gives 55, density 1.5 gives 30.
            var padding = (int)(global::Android.App.Application.Context.Resources.DisplayMetrics.Density * 20);
            textView?.SetPadding(padding, padding, padding, padding);

            textView?.SetText(model.Message, TextView.BufferType.Normal);

            return textView;
        }
    }
}
