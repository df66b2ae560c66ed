using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Pages
{
    /// <summary>
    /// Shown while the app starts: a running indicator on a plain background.
    /// </summary>
    public class LoadingAndroidPage : ContentPage
    {
        public LoadingAndroidPage(Color backgroundColor, Color indicatorColor)
        {
            BackgroundColor = backgroundColor;
            Content = new ActivityIndicator
            {
                Color = indicatorColor,
                IsRunning = true,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
        }
    }
}
