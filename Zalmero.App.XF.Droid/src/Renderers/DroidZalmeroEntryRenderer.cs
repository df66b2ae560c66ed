/*
 * Gives ZalmeroEntry controls on Android a rounded, bordered background built from the element's
 * own shape properties. OnElementChanged lets the base renderer create the native text field
 * first. It then hands that field to UpdateBackground, which replaces the background and
 * horizontal padding.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using AndroidX.AppCompat.Widget;
using Zalmero.XF.Controls;
using Google.Android.Material.TextField;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(ZalmeroEntry), typeof(Zalmero.App.XF.Droid.Renderers.DroidZalmeroEntryRenderer))]

namespace Zalmero.App.XF.Droid.Renderers
{
    public class DroidZalmeroEntryRenderer : EntryRenderer
    {
        public DroidZalmeroEntryRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Entry> e)
        {
            base.OnElementChanged(e);

            // Nothing is styled when the renderer is being detached from its element or no native
            // control exists yet.
            if (e.NewElement == null || Control == null)
            {
                return;
            }

            UpdateBackground(Control);
        }

        private void UpdateBackground(FormsEditText control)
        {
            if (control == null)
            {
                return;
            }

            // Only ZalmeroEntry elements get the custom shape; plain entries keep the default
            // background.
            if (Element is ZalmeroEntry element)
            {
                // Corner radius, stroke width and padding are device-independent and go through
                // ToPixels. Stroke width and padding are truncated to whole pixels, so 1.5 at
                // density 1.5 gives 2.25, then 2.
                var gradientBackground = new GradientDrawable();
                gradientBackground.SetColor(element.BackgroundShapeColor.ToAndroid());
                gradientBackground.SetCornerRadius(Context.ToPixels(element.CornerRadius));
                gradientBackground.SetStroke((int)Context.ToPixels(element.BorderWidth),
                    element.BorderColor.ToAndroid());
                control.SetBackground(gradientBackground);

                var padding = (int)Context.ToPixels(element.Padding);
                // Only left and right get padding; top and bottom are forced to zero.
                control.SetPadding(padding, 0, padding, 0);
            }
        }
    }
}
