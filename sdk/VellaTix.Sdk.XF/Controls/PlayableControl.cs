using System.Windows.Input;
using VellaTix.Sdk.XF.Pages;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Controls
{
    /// <summary>
    /// The play area of a tile or header: the properties that its subclass's icons bind to, the
    /// command they run, their size and the TapAreaSize square around them.
    /// </summary>
    public class PlayableControl : Grid
    {
        public static readonly BindableProperty PlayCommandProperty = BindableProperty.Create(
            nameof(PlayCommand), typeof(ICommand), typeof(PlayableControl));

        public static readonly BindableProperty IconSizeProperty = BindableProperty.Create(
            nameof(IconSize), typeof(double), typeof(PlayableControl));

        /// <summary>
        /// -1, like a size request, until a style or the host sets it.
        /// </summary>
        public static readonly BindableProperty TapAreaSizeProperty = BindableProperty.Create(
            nameof(TapAreaSize), typeof(double), typeof(PlayableControl), -1d);

        public PlayableControl()
        {
            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(PlayCommand), source: this));
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(nameof(BindingContext), source: this));
            GestureRecognizers.Add(tap);
            // A subclass draws its own icons.
            if (GetType() != typeof(PlayableControl))
                return;
            var icon = new Image { Source = PageResources.GetFontImageSource("FontIconPlay", 24, Color.White), HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center };
            icon.SetBinding(HeightRequestProperty, new Binding(nameof(IconSize), source: this));
            Children.Add(icon);
        }

        public ICommand PlayCommand
        {
            get => (ICommand)GetValue(PlayCommandProperty);
            set => SetValue(PlayCommandProperty, value);
        }

        public double IconSize
        {
            get => (double)GetValue(IconSizeProperty);
            set => SetValue(IconSizeProperty, value);
        }

        public double TapAreaSize
        {
            get => (double)GetValue(TapAreaSizeProperty);
            set => SetValue(TapAreaSizeProperty, value);
        }
    }
}
