/*
 * Adds five bindable appearance settings to the stock Entry and holds no logic of its own. The
 * properties only store values and have no change callbacks, so whatever draws the shape must read
 * them itself.
 */
using Xamarin.Forms;

namespace Zalmero.XF.Controls
{
    /// <summary>
    /// Entry drawn on a rounded shape. The Android renderer paints BackgroundShapeColor with a
    /// BorderColor stroke of BorderWidth, rounds it by CornerRadius and pads the text horizontally
    /// by Padding; all sizes are in device-independent units.
    /// </summary>
    public class ZalmeroEntry : Entry
    {
        /// <summary>
        /// Both colour properties start at Color.Default, the framework's "not set" colour rather
        /// than a real one.
        /// </summary>
        public static readonly BindableProperty BackgroundShapeColorProperty =
            BindableProperty.Create(
                nameof(BackgroundShapeColor),
                typeof(Color),
                typeof(ZalmeroEntry),
                Color.Default);

        public static readonly BindableProperty BorderColorProperty =
            BindableProperty.Create(
                nameof(BorderColor),
                typeof(Color),
                typeof(ZalmeroEntry),
                Color.Default);

        /// <summary>
        /// This is created without a default, so as a double it starts at 0. The same holds for
        /// BorderWidth and Padding, so an unset radius, width or padding is 0.
        /// </summary>
        public static readonly BindableProperty CornerRadiusProperty =
            BindableProperty.Create(
                nameof(CornerRadius),
                typeof(double),
                typeof(ZalmeroEntry));

        public static readonly BindableProperty BorderWidthProperty =
            BindableProperty.Create(
                nameof(BorderWidth),
                typeof(double),
                typeof(ZalmeroEntry));

        /// <summary>
        /// Padding here is a single double, not a Thickness.
        /// </summary>
        public static readonly BindableProperty PaddingProperty =
            BindableProperty.Create(
                nameof(Padding),
                typeof(double),
                typeof(ZalmeroEntry));

        /// <summary>
        /// Each property below wraps its bindable property, so bindings, styles and direct sets all
        /// go through GetValue and SetValue.
        /// </summary>
        public Color BackgroundShapeColor
        {
            get => (Color)GetValue(BackgroundShapeColorProperty);
            set => SetValue(BackgroundShapeColorProperty, value);
        }

        public Color BorderColor
        {
            get => (Color)GetValue(BorderColorProperty);
            set => SetValue(BorderColorProperty, value);
        }

        public double CornerRadius
        {
            get => (double)GetValue(CornerRadiusProperty);
            set => SetValue(CornerRadiusProperty, value);
        }

        public double BorderWidth
        {
            get => (double)GetValue(BorderWidthProperty);
            set => SetValue(BorderWidthProperty, value);
        }

        public double Padding
        {
            get => (double)GetValue(PaddingProperty);
            set => SetValue(PaddingProperty, value);
        }
    }
}
