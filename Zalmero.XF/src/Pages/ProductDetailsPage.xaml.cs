/*
 * Builds the product details page: a resolved controller receives the navigation parameter and
 * becomes the binding context, then the XAML loads.
 */
using Zalmero.XF.Models;
using VellaTix.Sdk.XF.Pages;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.Xaml;
using iOSSpecific = Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page;

namespace Zalmero.XF.Pages
{
    public partial class ProductDetailsPage : BaseTemplatedPage
    {
        public ProductDetailsPage(ZalmeroProductDetailsParameterModel parameter)
            : base("ProductDetails")
        {
            AnalyticsPageName = "Product details screen";
            var controller = GetDependency<Controllers.ZalmeroProductDetailsController>();
            // The parameter is set before binding, so bindings see a configured controller.
            controller.SetParameter(parameter);
            BindingContext = controller;
            InitializeComponent();
            // Insets content from iOS screen edges; other platforms ignore this.
            iOSSpecific.SetUseSafeArea(On<iOS>(), true);
        }
    }
}
