using Rg.Plugins.Popup.Pages;
using VellaTix.Sdk.Portable.Utils;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Pages
{
    /// <summary>
    /// Base of the app's popups: resolves its controller from the container and starts the
    /// controller's appearing work.
    /// </summary>
    public class BasePopupPage : PopupPage
    {
        public string AnalyticsPageName { get; set; }

        protected T GetDependency<T>() => SingletonUtil.Resolve<T>();

        protected FontImageSource GetFontImageSource(string resourceKey, double size = 24, Color? color = null)
            => PageResources.GetFontImageSource(resourceKey, size, color);

        protected override void OnAppearing()
        {
            base.OnAppearing();
            PageResources.StartAppearing(BindingContext);
        }
    }
}
