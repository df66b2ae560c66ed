using System.Threading.Tasks;
using VellaTix.Sdk.Abstractions.AppStart;
using VellaTix.Sdk.Portable.Utils;
using VellaTix.Sdk.XF.AppStart;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF
{
    /// <summary>
    /// The Forms application of an app on the SDK. The app shows its loading page from its
    /// constructor; when the app starts, the container is built from the app's modules, its
    /// resources are loaded, and the start actions replace the loading page with the main page.
    /// </summary>
    public abstract class VellaTixSdkXfApp : Application
    {
        protected abstract Task<IBootstrapXF> LoadBootstrapAsync();

        public abstract void LoadResources();

        protected override async void OnStart()
        {
            base.OnStart();
            await LoadBootstrapAsync();
            LoadResources();
            await SingletonUtil.Resolve<IStartActions>().ResetNavigationAsync();
        }

        /// <summary>
        /// Adds the app's theme, then its styles, to the application's resources.
        /// </summary>
        protected void LoadResourcesInternal(ResourceDictionary appTheme, ResourceDictionary style)
        {
            Current.Resources.MergedDictionaries.Add(appTheme);
            Current.Resources.MergedDictionaries.Add(style);
        }
    }
}
