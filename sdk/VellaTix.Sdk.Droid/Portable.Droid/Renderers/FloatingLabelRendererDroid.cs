using Android.Content;
using Google.Android.Material.TextField;
using VellaTix.Sdk.XF.Controls;
using Xamarin.Forms.Platform.Android;

namespace VellaTix.Sdk.Portable.Droid.Renderers
{
    /// <summary>
    /// Draws a FloatingLabel as the Material text field that the app's renderer builds.
    /// </summary>
    public abstract class FloatingLabelRendererDroid : ViewRenderer<FloatingLabel, TextInputLayout>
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

        /// <summary>
        /// The app's Material text field, whose hint is the placeholder.
        /// </summary>
        protected abstract override TextInputLayout CreateNativeControl();
    }
}
