/*
 * Android Xamarin.Forms application that shows a loading page at once, supplies the engine
 * bootstrap with SDK and app modules, and builds brand theme resources.
 */
using System.Threading.Tasks;
using Android.OS;
using Zalmero.App.XF.Droid.AppStart;
using Zalmero.Portable;
using Zalmero.Portable.AppStart;
using Zalmero.XF.Resources;
using Dordenor.Modules.Mobile.AppStart;
using Xamarin.CommunityToolkit.Initializer;
using Xamarin.Essentials;
using Xamarin.Forms;
using VellaTix.Sdk.Abstractions.AppStart;
using VellaTix.Sdk.Abstractions.Data;
using VellaTix.Sdk.Lib.Droid.AppStart;
using VellaTix.Sdk.Portable.AppStart;
using VellaTix.Sdk.XF;
using VellaTix.Sdk.XF.AppStart;
using VellaTix.Sdk.XF.Droid.AppStart;
using VellaTix.Sdk.XF.Helpers;
using VellaTix.Sdk.XF.Pages;
using VellaTix.Sdk.XF.Resources;
using VellaTix.Sdk.XF.Resources.Colors;
using Color = Xamarin.Forms.Color;

namespace Zalmero.App.XF.Droid
{
    public class ZalmeroApp : VellaTixSdkXfApp
    {
        public ZalmeroApp()
        {
            // Below Android 12 (S) the SDK's loading page is used, otherwise the app's own. Both
            // receive the same hex color for both arguments.
            MainPage = Build.VERSION.SdkInt < BuildVersionCodes.S ? new LoadingAndroidPage(Color.FromHex("#00111B"), Color.FromHex("#00111B")) : new Zalmero.XF.Pages.LoadingAndroidPage(Color.FromHex("#00111B"), Color.FromHex("#00111B"));
        }

        protected override async Task<IBootstrapXF> LoadBootstrapAsync()
        {
            IBootstrapXF bootstrap = new BootstrapXF(this);
            // SDK modules (portable, lib, XF, XF droid) come before the app's three. The bootstrap
            // is returned only after configuration finishes.
            await bootstrap.ConfigureEngineAsync(new VellaTixAppSettings(), new VellaTixSdkPortableModule(), new VellaTixSdkLibDroidModule(), new VellaTixSdkXfModule(), new VellaTixSdkXfDroidModule(), new ZalmeroPortableModule(), new Zalmero.XF.AppStart.ZalmeroXfModule(), new ZalmeroXfDroidModule());
            return bootstrap;
        }

        public override void LoadResources()
        {
            var colorsHelper = new ColorsHelper();
            // Merges the Zalmero theme, brand and custom color sets into one dictionary.
            var colorsDictionary = colorsHelper.GetColorsDictionary(ThemeColors.ZALMERO, BrandColors.ZALMEROColors, CustomColors.ZalmeroColors);
            var appTheme = new AppTheme(colorsDictionary);
            // The theme is built on the calling thread. Applying it is queued to the main thread,
            // so LoadResources returns before the resources exist.
            MainThread.BeginInvokeOnMainThread(() =>
            {
                LoadResourcesInternal(appTheme, new ZalmeroStyle(appTheme));
                // Runs after LoadResourcesInternal, so an override replaces any entry with the
                // same key.
                foreach (var (key, dictionary) in new XamlStyleOverrides())
                    Application.Current.Resources[key] = dictionary;
            });
        }
    }
}
