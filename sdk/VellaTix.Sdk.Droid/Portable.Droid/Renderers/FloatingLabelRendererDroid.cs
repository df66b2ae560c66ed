using Android.Content;
using Google.Android.Material.TextField;
using VellaTix.Sdk.XF.Controls;
using Xamarin.Forms.Platform.Android;

namespace VellaTix.Sdk.Portable.Droid.Renderers
{
    /// <summary>
    /// Draws a FloatingLabel as a Material text field whose hint is the placeholder.
    /// </summary>
    public class FloatingLabelRendererDroid : ViewRenderer<FloatingLabel, TextInputLayout>
    {
        public FloatingLabelRendererDroid(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<FloatingLabel> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement == null || Control != null)
            {
                return;
            }

            var textInputLayout = CreateNativeControl();
            if (textInputLayout != null)
            {
                SetNativeControl(textInputLayout);
            }
        }

        protected override TextInputLayout CreateNativeControl()
        {
            var textInputLayout = new TextInputLayout(Context);
            textInputLayout.AddView(new TextInputEditText(Context) { Hint = Element.Placeholder });
            return textInputLayout;
        }
    }
}
