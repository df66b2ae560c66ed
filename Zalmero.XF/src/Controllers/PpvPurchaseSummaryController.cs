/*
 * Drives the pay-per-view purchase summary screen. SetParameter copies display data from an asset
 * page and keeps its purchasable products, and OnAppearingAsync looks up store prices for those
 * products and builds the selectable tile list. MessagingCenter messages from the purchase handler
 * and the billing service track whether a transaction is in progress. SetParameter must run before
 * the first appearing, because the list is built only from what it stored. The four subscriptions
 * made in the constructor are removed again in Dispose, and a confirmed payment also navigates
 * back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Zalmero.XF.Models;
using VellaTix.Sdk.Abstractions.Data;
using VellaTix.Sdk.Abstractions.Models.ProductPurchase;
using VellaTix.Sdk.Abstractions.Models.ProductPurchase.InApp;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Extensions;
using VellaTix.Sdk.Portable.Infrastructure.InAppBilling;
using VellaTix.Sdk.Portable.Models;
using VellaTix.Sdk.XF.Controllers;
using VellaTix.Sdk.XF.Models;
using VellaTix.Sdk.XF.Services;
using VellaTix.Sdk.XF.Services.Implementations;
using VellaTix.Sdk.XF.Tiles.Models;
using Plugin.InAppBilling;
using Xamarin.Forms;

namespace Zalmero.XF.Controllers
{
    public class PpvPurchaseSummaryController : BaseController<PpvPurchaseSummaryModel>, IAppearingAsync
    {
        private readonly IInAppBillingService inAppBillingService;
        private readonly INavigationService navigationService;
        private readonly IStringsService stringsService;
        /// <summary>
        /// Store product details from the last lookup, which ConvertToPriceItemTileModel searches
        /// to find each product's localized price.
        /// </summary>
        private List<InAppBillingProduct> inAppBillingProducts;
        /// <summary>
        /// Products handed over by SetParameter; until it is called this is null and appearing
        /// builds no list.
        /// </summary>
        private IEnumerable<IProductPurchaseModel> purchasableProducts;

        #region Constants

        private readonly string ppvPageDescription = "sdk.oneTimePaymentInfo";

        #endregion

        public PpvPurchaseSummaryController(IInAppBillingService inAppBillingService,
            INavigationService navigationService, IStringsService stringsService)
        {
            this.inAppBillingService = inAppBillingService;
            this.navigationService = navigationService;
            this.stringsService = stringsService;

            // Started sets IsProcessingTransaction, and cancelled, failed and confirmed clear it,
            // so the flag follows one transaction from its start to any of its three outcomes.
            MessagingCenter.Subscribe<BasePurchaseCommandHandler>(this, "PaymentCancelled", PaymentProcessCancelled);
            MessagingCenter.Subscribe<BasePurchaseCommandHandler>(this, "PaymentStarted", PaymentProcessStarted);
            MessagingCenter.Subscribe<IInAppBillingService, PaymentMessageModel>(this, "PaymentFailed",
                PaymentProcessFailed);

            MessagingCenter.Subscribe<IInAppBillingService, IInAppProductPurchaseModel>(this, "PaymentConfirmed",
                async (_, _) =>
                {
                    Model.IsProcessingTransaction = false;
                    await this.navigationService.GoBackAsync();
                });
        }

        public void SetParameter(AssetPageModel parameter)
        {
            Model.AssetTitle = parameter.CurrentAsset?.Title;
            Model.AssetImageUrl = parameter.CurrentAsset?.AssetImageUrl;
            Model.AssetImageHeight = parameter.CurrentAsset?.AssetImageHeight;
            Model.AssetCategoryImageUrl = parameter.CurrentAsset?.AssetCategoryImage;
            Model.AssetTileCategoryImageUrl = parameter.CurrentAsset?.TileCategoryImage;
            Model.PpvPageDescription = stringsService.Format(ppvPageDescription);

            purchasableProducts = parameter.PurchasableProducts;
        }

        public async Task OnAppearingAsync()
        {
            StartDataLoad(true);
            // The list is built only while IsLoaded is false; an empty or null product set leaves
            // PpvProducts and the selection unchanged.
            if (!IsLoaded)
            {
                if (purchasableProducts?.Any() == true)
                {
                    // Store IDs come from every product implementing IInAppProductPurchaseModel
                    // and are queried as consumable in-app items, whereas the tiles below are
                    // built only from the concrete InAppProductPurchaseModel type.
                    var inAppBillingProductIds = purchasableProducts.OfType<IInAppProductPurchaseModel>()
                        .Select(p => p.ExternalProductId);
                    inAppBillingProducts =
                        await inAppBillingService.GetProductsDetailsAsync(ItemType.InAppPurchaseConsumable, inAppBillingProductIds.ToArray());

                    var ppvProducts = purchasableProducts.OfType<InAppProductPurchaseModel>()
                        .Select(ConvertToPriceItemTileModel);
                    Model.PpvProducts = new ThreadSafeObservableCollection<PriceItemTileModel>(ppvProducts);
                    // Called with no argument, so the first tile becomes the selected product.
                    Model.SelectedPpvProduct = UpdateSelectedProduct();
                }
            }

            FinishDataLoad();
        }

        private PriceItemTileModel ConvertToPriceItemTileModel(InAppProductPurchaseModel model)
        {
            // PriceText comes from the store entry with a matching ProductId; when none matches,
            // FirstOrDefault yields null and the tile has no price text.
            return new PriceItemTileModel
            {
                Name = model.ProductName,
                Description = model.Description,
                PriceText = inAppBillingProducts.FirstOrDefault(x => x.ProductId == model.ExternalProductId)
                    ?.LocalizedPrice,
                ProductPurchaseModel = model
            };
        }

        private void PaymentProcessCancelled(object sender)
        {
            Model.IsProcessingTransaction = false;
        }

        private void PaymentProcessStarted(object sender)
        {
            Model.IsProcessingTransaction = true;
        }

        private void PaymentProcessFailed(object sender, PaymentMessageModel paymentMessageModel)
        {
            Model.IsProcessingTransaction = false;
        }

        public async Task SelectProduct(PriceItemTileModel selectedProduct)
        {
            Model.SelectedPpvProduct = UpdateSelectedProduct(selectedProduct);
        }

        /// <summary>
        /// Clears IsSelected on every tile, then marks either the given tile or, when none is
        /// given, the first one, and returns it. For example, selecting the second of three tiles
        /// leaves the first and third unselected. An empty list with no tile given returns null.
        /// </summary>
        private PriceItemTileModel UpdateSelectedProduct(PriceItemTileModel selectedProduct = null)
        {
            foreach (var ppvProduct in Model.PpvProducts)
            {
                ppvProduct.IsSelected = false;
            }

            if (selectedProduct is null)
            {
                var firstPpvProduct = Model.PpvProducts?.FirstOrDefault();
                if (firstPpvProduct == null)
                {
                    return null;
                }

                firstPpvProduct.IsSelected = true;
                return firstPpvProduct;
            }

            selectedProduct.IsSelected = true;
            return selectedProduct;
        }

        /// <summary>
        /// Unsubscribes exactly the four messages subscribed in the constructor, using the same
        /// sender and argument types, since MessagingCenter matches subscriptions on those.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                MessagingCenter.Unsubscribe<BasePurchaseCommandHandler>(this, "PaymentCancelled");
                MessagingCenter.Unsubscribe<BasePurchaseCommandHandler>(this, "PaymentStarted");
                MessagingCenter.Unsubscribe<IInAppBillingService, PaymentMessageModel>(this, "PaymentFailed");
                MessagingCenter.Unsubscribe<IInAppBillingService, IInAppProductPurchaseModel>(this, "PaymentConfirmed");
            }

            base.Dispose(disposing);
        }

    }
}
