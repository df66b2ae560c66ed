/*
 * Draws a radio mark from a transparent round Frame holding a BoxView dot. Update repaints both
 * whenever DefaultColor, SelectedColor or IsSelected changes. The constructor also runs Update
 * once, so the mark has a consistent look before any property is set.
 */
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Controls
{
    /// <summary>
    /// A round radio mark: a ring in DefaultColor, or in SelectedColor with a dot when selected.
    /// </summary>
    public class IosRadioButton : ContentView
    {
        public static readonly BindableProperty DefaultColorProperty = BindableProperty.Create(
            nameof(DefaultColor), typeof(Color), typeof(IosRadioButton), Color.Default, propertyChanged: (b, o, n) => ((IosRadioButton)b).Update());

        public static readonly BindableProperty SelectedColorProperty = BindableProperty.Create(
            nameof(SelectedColor), typeof(Color), typeof(IosRadioButton), Color.Default, propertyChanged: (b, o, n) => ((IosRadioButton)b).Update());

        public static readonly BindableProperty IsSelectedProperty = BindableProperty.Create(
            nameof(IsSelected), typeof(bool), typeof(IosRadioButton), propertyChanged: (b, o, n) => ((IosRadioButton)b).Update());

        /// <summary>
        /// A CornerRadius of 10 is half the 20-unit size, which makes the frame a circle. Padding 4
        /// on each side leaves the dot about 12 across.
        /// </summary>
        private readonly Frame ring = new Frame { WidthRequest = 20, HeightRequest = 20, CornerRadius = 10, Padding = 4, HasShadow = false, BackgroundColor = Color.Transparent };
        /// <summary>
        /// A radius of 6 is half of that 12-unit inner space, so the dot draws as a circle.
        /// </summary>
        private readonly BoxView dot = new BoxView { CornerRadius = 6 };

        public IosRadioButton()
        {
            ring.Content = dot;
            Content = ring;
            // Without this first call the ring's border and the dot's colour and visibility would
            // stay at their defaults until a property changed.
            Update();
        }

        public Color DefaultColor
        {
            get => (Color)GetValue(DefaultColorProperty);
            set => SetValue(DefaultColorProperty, value);
        }

        public Color SelectedColor
        {
            get => (Color)GetValue(SelectedColorProperty);
            set => SetValue(SelectedColorProperty, value);
        }

        public bool IsSelected
        {
            get => (bool)GetValue(IsSelectedProperty);
            set => SetValue(IsSelectedProperty, value);
        }

        private void Update()
        {
            ring.BorderColor = IsSelected ? SelectedColor : DefaultColor;
            // The dot always takes SelectedColor and only its visibility changes, so on
            // deselection it is hidden, not recoloured.
            dot.Color = SelectedColor;
            dot.IsVisible = IsSelected;
        }
    }
}
