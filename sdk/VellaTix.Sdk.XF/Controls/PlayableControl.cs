using System.Windows.Input;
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
