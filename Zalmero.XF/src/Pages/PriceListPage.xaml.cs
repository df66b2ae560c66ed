/*
 * Sets up the price list page: both constructors pass "PriceList" to the base page and run Init
 * with a registration-step flag. Init names the page for analytics, resolves a controller, gives
 * it the flag and makes it the binding context, then loads the markup and turns on the iOS safe
 * area.
 */
using Zalmero.XF.Controllers;
using Zalmero.Portable;
using VellaTix.Sdk.Portable;
using VellaTix.Sdk.XF.Commanding;
using VellaTix.Sdk.XF.Converters;
using VellaTix.Sdk.XF.Pages;
using Xamarin.CommunityToolkit.Markup;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using VellaTix.Sdk.Abstractions;
using Autofac;
using Zalmero.Portable.Data;
using Zalmero.XF.Models;
using FFImageLoading;
using FFImageLoading.Transformations;
using VellaTix.Sdk.Abstractions.Models.ProductPurchase.InApp;
using VellaTix.Sdk.Portable.Extensions;
using VellaTix.Sdk.XF.Extensions;
using VellaTix.Sdk.XF.Tiles.Models;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Pages
{
    public partial class PriceListPage : BaseTemplatedPage
    {
        /// <summary>
        /// Used outside registration, so the flag is false.
        /// </summary>
        public PriceListPage() : base("PriceList")
        {
            Init(false);
        }

        public PriceListPage(bool isRegistrationStep) : base("PriceList")
        {
            Init(isRegistrationStep);
        }

        void Init(bool isRegistrationStep)
        {
            AnalyticsPageName = "Price list screen";

            // Runs before InitializeComponent, so bindings in the markup find the controller when
            // they are first created.
            SetBindingContext(isRegistrationStep);

            InitializeComponent();
            On<iOS>().SetUseSafeArea(true);
        }

        void SetBindingContext(bool isRegistrationStep)
        {
            var con = GetDependency<ZalmeroPriceListPageController>();
            // The flag is passed before the controller becomes the binding context, so it is
            // already set when bindings first read it.
            con.SetParameter(isRegistrationStep);
            BindingContext = con;
        }

#nullable enable
        private void __InitComponentRuntime()
        {
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(PriceListPage));
            // The looked-up names must match x:Name values in the loaded markup.
            this.WellalixLinkSection = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Grid>(this, "WellalixLinkSection");
            this.ProductsList = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.CollectionView>(this, "ProductsList");
        }
#nullable restore
    }
}
