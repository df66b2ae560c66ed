using VellaTix.Sdk.Abstractions.Contracts.Messages;
using VellaTix.Sdk.Abstractions.Data;
using VellaTix.Sdk.Abstractions.LiveData;
using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Data;
using VellaTix.Sdk.Portable.RealmDb;
using VellaTix.Sdk.Portable.Repositories;
using VellaTix.Sdk.XF.Models;
using VellaTix.Sdk.XF.Services;
using VellaTix.Sdk.XF.Services.Implementations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TilesMessages = VellaTix.Sdk.Abstractions.Contracts.DataTransferObjects;

namespace Zalmero.XF.Services.Implementations
{
	/// <summary>
	/// Changes buy button state so pay-per-view offers stay reachable even when the base rules
	/// would hide them.
	/// </summary>
	public class ZalmeroBuyButtonModelUpdater : BuyButtonModelUpdater
	{
		public ZalmeroBuyButtonModelUpdater(IUserManager userManager, ICurrencyFormatter currencyFormatter, IUserTransactionsService userTransactionsService, ITilesDtoRepository tilesDtoRepository, IUnpublishedTilesManager unpublishedTilesManager, IDeviceConfig deviceConfig, IStringsService stringsService, IProductBuyDescriptionService productDescriptionService, IAppDataContainer<VellaTixSdkAppData> appDataContainer, IConfigurationContainer<IgoSdkConfiguration> configurationContainer, ISettingsManager settingsManager, IDevicePlatform devicePlatform, ILiveDataDb liveDataDb, IPaymentServiceNameHandler<TilePrice> paymentServiceNameHandler)
			: base(userManager, currencyFormatter, userTransactionsService, tilesDtoRepository, unpublishedTilesManager, deviceConfig, stringsService, productDescriptionService, appDataContainer, configurationContainer, settingsManager, devicePlatform, liveDataDb, paymentServiceNameHandler)
		{ }

		public override async Task UpdateModelAsync(AssetPageModel model, CheckContentRightsResponse contentRights, bool forceReload)
		{
			// When PPV whole series purchase is present this assures that the Buy button shows as enabled and ready for PPV purchase
			// Also the case where ZALMERO wishes to disable the buy button on series, but still wish to offer PPV purchase
			// Internal code stops buy button working when it has empty list of products available for purchase - the ZALMERO series is often in that state even if we wish to enable PPV purchase
			model.IsBuyButtonEnabled = true;
			// ZALMERO do not wish to display "Buy" in the button and ZALMERO have separate label for channel end date, whereas internals here show buy button end date
			model.BuyButtonText = stringsService.Format("sdk.buyButtonShort");
			// The Realm item is disposed at the end of the method, so the asset must not be kept
			// beyond it.
			using var realmItemAsset = GetCurrentAsset(model);
			var asset = realmItemAsset?.Item;
			// For a missing or unpublished asset only the enabled flag and text set above change;
			// visibility stays as it was.
			if (asset is not null && !unpublishedTilesManager.CheckIfTileUnpublished(asset))
			{
				// Programs and episodes are checked through their channel. Example: a program
				// whose channel live data Id is 42 gives "chn.42", and with no live data it gives
				// "chn.".
				var assetId = asset.AssetType is AssetType.Channel or AssetType.Vod ? asset.Id : $"chn.{asset.ChannelLiveData?.Id}";
				var assetCodename = asset.Codename;
				var assetTitle = asset.Title;

				if (forceReload || contentRights == null)
				{
					// Rights for a program are checked by its channel codename, falling back to
					// its own codename.
					var codeName = asset.AssetType is AssetType.Channel or AssetType.Vod ? asset.Codename : asset.ChannelLiveData?.Codename ?? asset.Codename;
					// A guest gets an empty response without a service call, so no rights come
					// back.
					contentRights = userManager.IsLoggedIn ? await userTransactionsService.CheckContentRightsAsync(codeName).ConfigureAwait(false) : new CheckContentRightsResponse();

					// ZALMERO changed to use Product in place of Reference so that internals would not confict with their use
					// of setting up quick links from the buy/tvod button to ppv buy PopUp
					// Also ZALMERO changed to filter PPV products to avoid interfering with tvod behaviour/configuration
					model.PurchasableProducts = contentRights?.PurchaseOptions?.Products?.Where(FilterPpvProducts).Select(productResult => userTransactionsService.GetProductPurchase(productResult, assetCodename, assetId, assetTitle, configurationContainer.Configuration.DefaultAssetPageKey));
				}

				// A null contentRights becomes an empty response so the checks below need no null
				// tests.
				var modelData = new
				{
					IsPurchasingEnabled = IsPurchasingEnabled(model, assetId),
					IsLoggedIn = userManager.IsLoggedIn,
					ContentRights = contentRights ?? new CheckContentRightsResponse(),
				};

				// This block determines visibility of the "Buy" label/button in front of the tvod label set up -
				// but will never affect the ppv of whole series, where that tvod label will never be visible as tvod is zero
				if (modelData.IsLoggedIn && modelData.IsPurchasingEnabled && modelData.ContentRights.CanBuy
					&& modelData.ContentRights.CanPlay == false)
				{
					model.IsBuyButtonVisible = true;
				}
				else if (!modelData.IsLoggedIn && modelData.IsPurchasingEnabled)
				{
					model.IsBuyButtonVisible = true;
				}
				else
				{
					model.IsBuyButtonVisible = false;
				}
			}
		}

		/// <summary>
		/// Restrict returned products to only those relevant to PPV purchase
		/// Rule: Any product that is marked as ZALMERO PPV, is for sale and is not renewable then permit
		/// </summary>
		private bool FilterPpvProducts(ProductResult product)
		{
			// Returns null when the attribute is absent, which the type test below treats as not
			// PPV.
			var isPpvCustomAttribute = product.CustomAttributes.GetValueOrDefault("ZALMERO_Product_IsPpv");
			// PPV are expected to have IsPpv custom attribute explicitly set to True
			var isPpvProduct = isPpvCustomAttribute is bool && (bool)isPpvCustomAttribute;
			// Renewable offers are left out even when flagged as PPV.
			return isPpvProduct && product.IsForSale && product.IsRenewable == false;
		}

		/// <summary>
		/// For a logged-in user this depends on PurchasableProducts, so it must run after they have
		/// been filled in.
		/// </summary>
		private bool IsPurchasingEnabled(AssetPageModel model, string assetId)
		{
			if (!configurationContainer.Configuration.IsInAppPurchasesEnabled)
			{
				return false;
			}

			if (userManager.IsLoggedIn)
			{
				// When contentRights is supplied without a reload, this uses the products set on
				// an earlier update.
				return model.PurchasableProducts?.Any() == true;
			}
			else
			{
				// A guest has no rights response, so the cached tile's offer for this platform
				// decides.
				using var realmAsset = tilesDtoRepository.FindTileFromDb(assetId);
				// Only the first purchase option matching this platform is checked; qualifying
				// products are PPV or non-renewable subscriptions.
				return realmAsset.Item is TilesMessages.IMediaContentTileDto tileDto
					&& tileDto.PurchaseOptions?.FirstOrDefault(x => x.PlatformCodename == devicePlatform.PlatformCodename) is TilePurchaseOption purchaseOption
					&& purchaseOption.Products?.Any(p =>
						(p.Type == ProductType.Subscription && p.IsRenewable == false)
						|| p.Type == ProductType.PayPerView) == true;
			}
		}
	}
}
