/*
 * Builds the native input for ZalmeroFloatingLabel by inflating a view from a numeric resource id
 * rather than creating it in code. It then sets the end icon and copies the element's placeholder
 * into the hint of the inner edit text.
 */
using Android.Content;
using Android.Views;
using AndroidX.AppCompat.Widget;
using Google.Android.Material.TextField;
using VellaTix.Sdk.Portable.Droid.Renderers;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Zalmero.XF.Controls.ZalmeroFloatingLabel), typeof(Zalmero.App.XF.Droid.Renderers.ZalmeroFloatingLabelRendererDroid))]

namespace Zalmero.App.XF.Droid.Renderers
{
    public class ZalmeroFloatingLabelRendererDroid : FloatingLabelRendererDroid
    {
        public ZalmeroFloatingLabelRendererDroid(Context context) : base(context)
        {
        }

        protected override TextInputLayout CreateNativeControl()
        {
            var textInputLayout = (TextInputLayout)LayoutInflater.From(Context)
                ?.Inflate(2131558461, null);

            // A null layout skips all setup and is returned as is.
            if (textInputLayout != null)
            {
                textInputLayout.Focusable = true;
                // The password toggle icon appears only when the element enables it; otherwise no
                // end icon is shown.
                textInputLayout.EndIconMode = Element.IsPasswordVisibilityButtonEnabled
                    ? TextInputLayout.EndIconPasswordToggle
                    : TextInputLayout.EndIconNone;

                var textInput = textInputLayout.FindViewById<TextInputEditText>(2131362436);
                if (textInput != null)
                {
                    textInput.Hint = Element.Placeholder;
                }
            }

            return textInputLayout;
        }
    }
}
