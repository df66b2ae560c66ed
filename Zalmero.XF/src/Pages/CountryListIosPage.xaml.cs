/*
 * A popup page resolves a country list controller and makes it the binding context for its XAML,
 * optionally passing a parameter model first; each time the page appears, it awaits the
 * controller's appearing logic.
 */
using Zalmero.XF.Controllers;
using Zalmero.XF.Models;
using VellaTix.Sdk.XF.Pages;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CountryListIosPage : BasePopupPage, IRemoveCastFromNavigation
    {
        private ZalmeroCountryListController controller;

        public CountryListIosPage()
        {
            this.InitializeComponent();
            // This must run before the controller is used, because the field stays null until this
            // call.
            InitializeController();
            BindingContext = controller;
        }

        public CountryListIosPage(ZalmeroCountryParameterModel model)
        {
            this.InitializeComponent();
            InitializeController();
            // The parameter is applied before the binding context is set, so bindings first read
            // an already configured controller.
            controller.SetParameter(model);
            BindingContext = controller;
        }

        private void InitializeController()
        {
            AnalyticsPageName = "Country List screen";
            controller = GetDependency<ZalmeroCountryListController>();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await controller.OnAppearingAsync().ConfigureAwait(false);
        }
    }
}
