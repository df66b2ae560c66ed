/*
 * Popup page whose controller, resolved through GetDependency, becomes its binding context; the
 * model-taking constructor configures that controller before binding, and each appearance runs the
 * controller's asynchronous appearing work.
 */
using System.Threading.Tasks;
using Zalmero.XF.Controllers;
using Zalmero.XF.Models;
using VellaTix.Sdk.XF.Pages;
using Rg.Plugins.Popup.Animations;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CountryListAndroidPage : BasePopupPage, IRemoveCastFromNavigation
    {
        private ZalmeroCountryListController controller;

        public CountryListAndroidPage()
        {
            InitializeComponent();

            InitializeController();

            BindingContext = controller;
        }

        public CountryListAndroidPage(ZalmeroCountryParameterModel model)
        {
            InitializeComponent();

            InitializeController();
            // Set before BindingContext is assigned, so bindings are first evaluated against the
            // already-configured controller.
            controller.SetParameter(model);

            BindingContext = controller;
        }

        private void InitializeController()
        {
            // Both constructors call this, so the analytics name is always set.
            AnalyticsPageName = "Country List screen";
            controller = GetDependency<ZalmeroCountryListController>();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Nothing runs after this await, so resuming off the UI thread is harmless.
            await controller.OnAppearingAsync().ConfigureAwait(false);
        }
    }
}
