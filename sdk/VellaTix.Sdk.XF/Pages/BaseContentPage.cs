using System;
using VellaTix.Sdk.Portable.Utils;
using VellaTix.Sdk.XF.Controllers;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace VellaTix.Sdk.XF.Pages
{
    /// <summary>
    /// Base of the app's pages: resolves its controller from the container and starts the
    /// controller's appearing work; disposing the page disposes its controller.
    /// </summary>
    public class BaseContentPage : ContentPage, IDisposable
    {
        public string AnalyticsPageName { get; set; }

        /// <summary>
        /// The insets of the device area that the page may not cover (notch, home indicator).
        /// </summary>
        protected Thickness DeviceAreaHeight => On<iOS>().SafeAreaInsets();

        protected T GetDependency<T>() => SingletonUtil.Resolve<T>();

        protected FontImageSource GetFontImageSource(string resourceKey, double size = 24, Color? color = null)
            => PageResources.GetFontImageSource(resourceKey, size, color);

        protected override void OnAppearing()
        {
            base.OnAppearing();
            PageResources.StartAppearing(BindingContext);
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            OnLayoutPropertyChanged();
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "SafeAreaInsets")
                OnLayoutPropertyChanged();
        }

        /// <summary>
        /// Runs when the page's size or safe-area insets change.
        /// </summary>
        protected virtual void OnLayoutPropertyChanged()
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                (BindingContext as IDisposable)?.Dispose();
        }
    }

    /// <summary>
    /// Helpers shared by the SDK's page bases.
    /// </summary>
    internal static class PageResources
    {
        /// <summary>
        /// Builds an icon from the "IconFont" family and the glyph stored under the given key.
        /// </summary>
        public static FontImageSource GetFontImageSource(string resourceKey, double size, Color? color)
        {
            var resources = Xamarin.Forms.Application.Current.Resources;
            var source = new FontImageSource
            {
                FontFamily = resources["IconFont"].ToString(),
                Glyph = resources[resourceKey].ToString(),
                Size = size
            };
            if (color.HasValue)
                source.Color = color.Value;
            return source;
        }

        public static async void StartAppearing(object controller)
        {
            (controller as IAppearing)?.OnAppearing();
            if (controller is IAppearingAsync appearingAsync)
                await appearingAsync.OnAppearingAsync();
        }
    }
}
