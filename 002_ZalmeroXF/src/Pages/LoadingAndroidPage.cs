using Xamarin.Forms;

namespace Zalmero.XF.Pages
{
    /// <summary>
    /// Page shown while the app starts: a running activity indicator in the given colour, centred
    /// on the given background.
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
