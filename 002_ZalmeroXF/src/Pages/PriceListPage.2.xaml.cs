#nullable enable

using Autofac;
using Zalmero.Portable.Data;
using Zalmero.XF.Controllers;
using Zalmero.XF.Models;
using FFImageLoading;
using FFImageLoading.Transformations;
using VellaTix.Sdk.Abstractions.Models.ProductPurchase.InApp;
using VellaTix.Sdk.Portable.Extensions;
using VellaTix.Sdk.XF.Extensions;
using VellaTix.Sdk.XF.Pages;
using VellaTix.Sdk.XF.Tiles.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Pages
{
    public partial class PriceListPage : BaseTemplatedPage
    {
        /// <summary>
        /// Loads the page's XAML at runtime and binds named elements to fields; the lookups only
        /// succeed after LoadFromXaml has built the tree.
        /// </summary>
        private void __InitComponentRuntime()
        {
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(PriceListPage));
            // FindByName returns null when the XAML holds no element with this name, leaving the
            // field null.
            this.WellalixLinkSection = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Grid>((global::Xamarin.Forms.Element)this, "WellalixLinkSection");
            this.ProductsList = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.CollectionView>((global::Xamarin.Forms.Element)this, "ProductsList");
        }
    }
}
