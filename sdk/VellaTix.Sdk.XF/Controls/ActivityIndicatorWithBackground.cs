/*
 * Shows a centred ActivityIndicator whose running state follows this view's own IsRunning
 * property, through a binding made in the constructor. The indicator is the view's only content.
 */
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Controls
{
    /// <summary>
    /// A running indicator centred over the control's background, which covers the page below.
    /// </summary>
    public class ActivityIndicatorWithBackground : ContentView
    {
        public static readonly BindableProperty IsRunningProperty = BindableProperty.Create(
            nameof(IsRunning), typeof(bool), typeof(ActivityIndicatorWithBackground));

        public ActivityIndicatorWithBackground()
        {
            var indicator = new ActivityIndicator { HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center };
            // The source is this view rather than its BindingContext, so IsRunning drives the
            // indicator whatever context the host gives the view.
            indicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding(nameof(IsRunning), source: this));
            Content = indicator;
        }

        public bool IsRunning
        {
            get => (bool)GetValue(IsRunningProperty);
            set => SetValue(IsRunningProperty, value);
        }
    }
}
