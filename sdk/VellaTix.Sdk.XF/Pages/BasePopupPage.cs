using Rg.Plugins.Popup.Pages;
using VellaTix.Sdk.Portable.Utils;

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

        protected override void OnAppearing()
        {
            base.OnAppearing();
            PageResources.StartAppearing(BindingContext);
        }
    }
}
