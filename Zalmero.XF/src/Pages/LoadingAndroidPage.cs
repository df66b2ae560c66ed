using Xamarin.Forms;

namespace Zalmero.XF.Pages
{
    /// <summary>
    /// The brand's loading page from Android 12 on; it looks like the SDK's loading page.
    /// </summary>
    public class LoadingAndroidPage : VellaTix.Sdk.XF.Pages.LoadingAndroidPage
    {
        public LoadingAndroidPage(Color backgroundColor, Color indicatorColor)
            : base(backgroundColor, indicatorColor)
        {
        }
    }
}
