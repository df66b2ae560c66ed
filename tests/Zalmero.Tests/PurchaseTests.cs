/*
 * Drives the purchase flows of the started app (price list, registration step, product details,
 * plan change and pay-per-view) and checks both the controllers' models and the plans the server
 * records for each user. Helpers open the price list from settings and wait until its four plans
 * carry store prices, find price tiles by name, and read a user's products straight from the
 * backend state. The store cancels each purchase unless CrossInAppBilling.Current.PayNextPurchase
 * was called before it, so every flow is tried first unpaid and then paid. Tests that change
 * server products take State.Lock, and IsLoaded reads a non-public controller property by
 * reflection.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Autofac;
using Host;
using Plugin.InAppBilling;
using VellaTix.Sdk.Abstractions.Contracts.DataTransferObjects;
using VellaTix.Sdk.Abstractions.Contracts.Messages;
using VellaTix.Sdk.Abstractions.Data;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.RealmDb;
using VellaTix.Sdk.Portable.Utils;
using VellaTix.Sdk.XF.Models;
using VellaTix.Sdk.XF.Pages;
using VellaTix.Sdk.XF.Services;
using VellaTix.Sdk.XF.Tiles.Models;
using Xamarin.Forms;
using Xunit;
using Zalmero.Portable.Data;
using Zalmero.XF.Controllers;
using Zalmero.XF.Controls;
using Zalmero.XF.Models;
using Zalmero.XF.Pages;
using Zalmero.XF.Tiles;

namespace Zalmero.Tests
{
	// The purchase jobs, on the started app against the server stand-in; the store stand-in is paid
	// only where a test calls PayNextPurchase.
	public class PurchaseTests
	{
		/// <summary>
		/// Resolved from the app's container on every access.
		/// </summary>
		static INavigationService Navigation => SingletonUtil.Resolve<INavigationService>();

		// The price list, from the settings' subscription row.
		static ZalmeroPriceListPageController OpenPriceList()
		{
			// Waits for both the subscription row and the loaded settings before tapping, so the
			// tap lands on a built row.
			TestApp.Tap("sdk.settings");
			TestApp.Until(() => TestApp.Shows("sdk.subscriptionManagement") && TestApp.SettingsLoaded(), "the settings rows");
			TestApp.Tap("sdk.subscriptionManagement");
			return Loaded(TestApp.WaitFor<PriceListPage>());
		}

		static ZalmeroPriceListPageController Loaded(PriceListPage page)
		{
			var controller = (ZalmeroPriceListPageController)page.BindingContext;
			// Four plans, Basic and Premium each annual and monthly; a plan without a store price
			// or a visible loading indicator means the list is not ready.
			TestApp.Until(() => controller.Model.Products.Count == 4 && controller.Model.Products.All(p => p.PriceText != null) && !controller.IsLoadingIndicatorVisible, "the plans with the store's prices");
			return controller;
		}

		/// <summary>
		/// Single looks only at tiles in the shown page, one per name for the chosen period, and
		/// throws on none or several.
		/// </summary>
		static ZalmeroPriceItemCell Tile(string name)
			=> Touch.Descendants(TestApp.Shown).OfType<ZalmeroPriceItemCell>().Single(cell => ((PriceItemTileModel)cell.BindingContext).Name == name);

		/// <summary>
		/// Taps the tile through its name label, as a user would.
		/// </summary>
		static void TapTile(string name) => Touch.Tap(Touch.Descendants(Tile(name)).OfType<Label>().First(label => label.Text == name));

		/// <summary>
		/// The backend's live list for the user, so a later call sees products the server has added
		/// or replaced.
		/// </summary>
		static List<Backend.UserProduct> ProductsOf(string email) => TestApp.Backend.State.FindUser(email).Products;

		[Fact]
		public void ThePriceListShowsThePeriodsPlansWithTheStoresPricesAndTheUsersPlan()
		{
			TestApp.Run((application, shown) =>
			{
				TestApp.LogIn("carl@example.com", "carl-pass-1");
				var controller = OpenPriceList();

				Assert.Equal("sdk.priceListPageTitle", TestApp.Shown.Title);
				// The annual period shows first: Basic and Premium at the store's annual prices in
				// złoty.
				Assert.Equal(new[] { ("Basic", "199,00 zł"), ("Premium", "399,00 zł") }, controller.FilteredProducts.Select(p => (p.Name, p.PriceText)));
				Assert.NotNull(Tile("Premium"));
				// Exactly one tile carries the best value label, and it is Premium's.
				Assert.Single(Touch.Descendants(TestApp.Shown).OfType<Label>(), label => label.Text == "sdk.bestValue");
				Assert.True(controller.FilteredProducts[1].IsBestValue);
				// Carl's plan from the store is the first annual one.
				Assert.True(controller.FilteredProducts[0].IsSelected && controller.FilteredProducts[0].IsBought);
				// Carl's selected plan is already bought, so the button manages the subscription
				// instead of buying.
				Assert.Equal(PurchaseButtonType.ManageSubscription, controller.PurchaseButtonType);
				// A button with a command is enabled by the command; the page lets taps through it.
				Assert.True(TestApp.Find<Button>(button => button.Text == "sdk.activePlanButton").InputTransparent);

				// The monthly period shows monthly prices, and since Carl owns no monthly plan its
				// selection offers a change.
				TestApp.Tap("sdk.monthlyLabel");
				Assert.Equal(new[] { "19,99 zł", "39,99 zł" }, Touch.Descendants(TestApp.Shown).OfType<ZalmeroPriceItemCell>().Select(cell => ((PriceItemTileModel)cell.BindingContext).PriceText));
				Assert.Equal(PurchaseButtonType.ChangeSubscription, controller.PurchaseButtonType);
				// Unlike the active plan button above, the change button takes taps.
				Assert.False(TestApp.Find<Button>(button => button.Text == "sdk.changePlanLabel").InputTransparent);
			});
		}

		[Fact]
		public void ThePriceListTellsAMemberWhereTheirPlanIsManagedAndHidesTheBuyButtons()
		{
			TestApp.Run((application, shown) =>
			{
				// Anna's plan is managed on the web portal, so the list points her to her account
				// page and hides every buy button.
				TestApp.LogIn("anna@example.com", "anna-pass-1");
				var controller = OpenPriceList();
				Assert.Equal("sdk.manageForWellalixMemberInfo", controller.WellalixModel.Description);
				Assert.Equal("https://portal.example.com/account", controller.WellalixModel.Url);
				Assert.NotNull(TestApp.Find<Label>(label => label.Text == "sdk.goToWebPriceList"));
				Assert.All(controller.Model.Products, p => Assert.False(p.IsBuyButtonVisible));
				Navigation.GoBackAsync();
				TestApp.Until(() => !(TestApp.Shown is PriceListPage), "back");

				// Dora's list shows the contact page instead, and her payment method's display
				// name is the portal.
				TestApp.LogIn("dora@example.com", "dora-pass-1");
				controller = OpenPriceList();
				Assert.Equal("sdk.productManagmentTitleWELLALIX", controller.WellalixModel.Title);
				Assert.Equal("https://portal.example.com/contact", controller.WellalixModel.Url);
				Assert.NotNull(TestApp.Find<Label>(label => label.Text == "sdk.needHelpContactUs"));
				Assert.Equal("the web portal", controller.GetPaymentMethodDisplayName());
				Assert.All(controller.Model.Products, p => Assert.False(p.IsBuyButtonVisible));
			});
		}

		[Fact]
		public void TappingATileSelectsItOnceOnThePriceList()
		{
			TestApp.Run((application, shown) =>
			{
				TestApp.LogIn("ben@example.com", "ben-pass-1");
				var controller = OpenPriceList();
				// Ben owns nothing, so the first plan, Basic, is selected when the list loads.
				Assert.Equal("Basic", controller.SelectedProduct.Name);

				TapTile("Premium");
				TestApp.Until(() => controller.SelectedProduct?.Name == "Premium", "Premium selected");
				Assert.Equal(new[] { false, true }, controller.FilteredProducts.Select(p => p.IsSelected));
				var selected = controller.SelectedProduct;
				// A second tap on the selected tile keeps the same model instance; Settle lets any
				// queued work finish before the check.
				TapTile("Premium");
				Touch.Settle();
				Assert.Same(selected, controller.SelectedProduct);
				Assert.Equal(PurchaseButtonType.Purchase, controller.PurchaseButtonType);
			});
		}

		[Fact]
		public void BuyingFromThePriceListRecordsThePlanOnlyWhenTheStoreIsPaid()
		{
			TestApp.Run((application, shown) =>
			{
				TestApp.LogIn("ben@example.com", "ben-pass-1");
				var controller = OpenPriceList();
				TapTile("Premium");
				TestApp.Until(() => controller.SelectedProduct?.Name == "Premium", "Premium selected");

				// No payment is queued, so the store cancels and the server records nothing; the
				// wait is for the button to become usable again.
				TestApp.Tap("sdk.selectPlan");
				TestApp.Until(() => controller.IsPurchaseButtonEnabled && !controller.IsProcessingTransaction, "the purchase cancelled");
				Assert.Empty(ProductsOf("ben@example.com"));

				// A plan taken off sale meanwhile: the store is paid, the server refuses the receipt.
				var premium = TestApp.Backend.State.Products.Single(p => p.Codename == "premium-annual");
				// The server checks IsForSale when it takes the receipt, so the store is paid but
				// the plan is refused and a payment failed toast shows.
				lock (TestApp.Backend.State.Lock)
					premium.IsForSale = false;
				CrossInAppBilling.Current.PayNextPurchase();
				TestApp.Tap("sdk.selectPlan");
				TestApp.Until(() => TestApp.Showed("Toast: sdk.paymentFailed") && !controller.IsProcessingTransaction, "the payment failed");
				Assert.Empty(ProductsOf("ben@example.com"));

				lock (TestApp.Backend.State.Lock)
					premium.IsForSale = true;
				CrossInAppBilling.Current.PayNextPurchase();
				TestApp.Tap("sdk.selectPlan");
				// The paid plan is recorded as premium-annual through in-app purchase, and the
				// selected tile turns bought.
				TestApp.Until(() => controller.PurchaseButtonType == PurchaseButtonType.ManageSubscription, "the plan shown as bought");
				var plan = Assert.Single(ProductsOf("ben@example.com"));
				Assert.Equal(("premium-annual", "InAppPurchase"), (plan.ProductCodename, plan.PaymentMethodServiceName));
				Assert.True(controller.SelectedProduct.IsBought);
				Assert.True(TestApp.Showed("Toast: sdk.paymentConfirmed"));
			});
		}

		[Fact]
		public void AfterRegistrationThePriceListIsTheNextStepAndAPaidPlanClosesIt()
		{
			TestApp.Run("sdk.settings", (application, shown) =>
			{
				AccountTests.OpenLogin();
				TestApp.Tap("sdk.joinUs");
				var register = TestApp.WaitFor<RegisterPage>();
				var registerController = (ZalmeroRegisterController)register.BindingContext;
				// Registration needs the agreements list, the default country DE and its zip code
				// entry before the form can be filled in.
				TestApp.Until(() => registerController.Model.AgreementsList.Count == 3 && registerController.SelectedCountry.CountryCode == "DE"
					&& TestApp.Find<Entry>(entry => entry.Placeholder == "sdk.addZipCode") != null, "the agreements and the country");
				TestApp.Type("sdk.email", "eve@example.com");
				TestApp.Type("sdk.passwordInputLabel", "secret-1");
				TestApp.Type("sdk.addZipCode", "10115");
				// Only the first two of the three agreements are ticked, by tapping each control's
				// first child.
				foreach (var control in Touch.Descendants(register).OfType<ZalmeroAgreementsControl>().Take(2).ToList())
					Touch.Tap((View)control.Children[0]);
				TestApp.Tap("sdk.registerButton");

				// After registration the price list opens as the modal second step, with its own
				// title.
				var controller = Loaded(TestApp.WaitFor<PriceListPage>());
				Assert.True(controller.IsRegistrationStep);
				Assert.Equal("sdk.stepTwoRegistration", TestApp.Shown.Title);
				Assert.Single(application.MainPage.Navigation.ModalStack);

				CrossInAppBilling.Current.PayNextPurchase();
				TestApp.Tap("sdk.selectPlan");
				// A paid plan closes the modal; the default annual Basic is the one recorded for
				// Eve.
				TestApp.Until(() => application.MainPage.Navigation.ModalStack.Count == 0, "the price list closed");
				Assert.Equal("basic-annual", Assert.Single(ProductsOf("eve@example.com")).ProductCodename);
			});
		}

		[Fact]
		public void ProductDetailsShowTheOwnedPlanAndOfferAPlanChangeForAnother()
		{
			TestApp.Run((application, shown) =>
			{
				TestApp.LogIn("carl@example.com", "carl-pass-1");
				var controller = OpenPriceList();
				// The more-info button opens the details of Carl's owned Basic plan.
				Touch.Tap(Touch.Descendants(Tile("Basic")).OfType<Button>().Single(button => button.Text == "sdk.moreInfoButtonText"));
				var details = TestApp.WaitFor<ProductDetailsPage>();
				var model = ((ZalmeroProductDetailsController)details.BindingContext).Model;
				TestApp.Until(() => IsLoaded(details), "the owned plan's details");
				Assert.Equal("Basic", details.Title);
				Assert.True(model.IsActive);
				// The details price is formatted as a number in the current culture followed by
				// PLN, unlike the store's price text on the tiles.
				Assert.Equal(199.00m.ToString("N2", CultureInfo.CurrentCulture) + " PLN", model.PriceText);
				Assert.Equal("sdk.paymentDate: " + new DateTime(2027, 2, 1).ToString(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern), model.PaymentDateText);
				Assert.Equal(new[] { "Basic includes", "•   Films and series in HD", "•   One screen at a time" },
					Touch.Descendants(details).OfType<BulletListControl>().Single().Children.OfType<Label>().Select(label => label.Text ?? label.FormattedText.ToString()));
				// Kept to prove below that the list is rebuilt, as a new instance, when the price
				// list appears again.
				var firstLoad = controller.Model.Products;
				Navigation.GoBackAsync();

				var priceList = TestApp.WaitFor<PriceListPage>();
				// The price list loads its plans again each time it appears.
				TestApp.Until(() => controller.Model.Products != firstLoad, "the plans loaded again");
				Touch.Tap(Touch.Descendants(Tile("Premium")).OfType<Button>().Single(button => button.Text == "sdk.moreInfoButtonText"));
				details = TestApp.WaitFor<ProductDetailsPage>();
				model = ((ZalmeroProductDetailsController)details.BindingContext).Model;
				TestApp.Until(() => IsLoaded(details), "the details loaded");
				// Premium is not owned while Basic is, so its details offer a change, not a
				// purchase.
				Assert.Equal(PurchaseButtonType.ChangingSubscription, model.PurchaseButtonType);
				Assert.False(model.IsActive);
				Assert.True(model.IsBestValue);
				TestApp.Tap("sdk.changePlanLabel");
				var change = TestApp.WaitFor<ChangeSubscriptionPlanPage>();
				Assert.Equal("Premium", ((ChangeSubscriptionPlanController)change.BindingContext).Model.NewPlanTileModel.Name);
			});
		}

		[Fact]
		public void ProductDetailsWarnOfAPlanPaidElsewhereAndOtherwiseBuyThroughTheStore()
		{
			TestApp.Run((application, shown) =>
			{
				TestApp.LogIn("dora@example.com", "dora-pass-1");
				var priceList = OpenPriceList();
				// Dora's list shows her membership info; the tile's details open as from a tile.
				OpenDetails(priceList, "Premium");
				// Dora's plan is paid elsewhere, so selecting a plan shows an Android alert and
				// buys nothing.
				TestApp.Tap("sdk.selectPlan");
				var activity = (Android.App.Activity)Xamarin.Essentials.Platform.CurrentActivity;
				TestApp.Until(() => activity.ShownDialogs.Count == 1, "the alert");
				var alert = (AndroidX.AppCompat.App.AlertDialog)activity.ShownDialogs[0];
				Assert.Equal("sdk.productManagementTitle", ((Android.Widget.TextView)alert.TitleView).Text);
				alert.Dismiss();
				Assert.Single(ProductsOf("dora@example.com"));
				Navigation.GoBackAsync();
				TestApp.WaitFor<PriceListPage>();
				Navigation.GoBackAsync();
				TestApp.Until(() => !(TestApp.Shown is PriceListPage), "back");

				// As the settings' products row opens an owned plan: its details, no buy button.
				Navigation.NavigationPages.NavigateToAsync("ProductDetails", new ZalmeroProductDetailsParameterModel { ProductCodename = "premium-annual", IsPurchased = true });
				var owned = TestApp.WaitFor<ProductDetailsPage>();
				TestApp.Until(() => IsLoaded(owned), "the owned plan's details");
				var ownedModel = ((ZalmeroProductDetailsController)owned.BindingContext).Model;
				Assert.Equal(("Premium", 399.00m.ToString("N2", CultureInfo.CurrentCulture) + " PLN"), (ownedModel.ProductName, ownedModel.PriceText));
				Assert.Null(TestApp.Find<Button>(button => button.Text == "sdk.selectPlan"));
				Navigation.GoBackAsync();
				TestApp.Until(() => !(TestApp.Shown is ProductDetailsPage), "back");

				TestApp.LogIn("ben@example.com", "ben-pass-1");
				priceList = OpenPriceList();
				var model = OpenDetails(priceList, "Basic");
				// Ben owns nothing, so details offer to add a plan.
				Assert.Equal(PurchaseButtonType.AddOrExtending, model.PurchaseButtonType);
				TestApp.Tap("sdk.selectPlan");
				// The price list under the details hears of the purchase's start and end.
				TestApp.Until(() => !priceList.IsProcessingTransaction, "the purchase cancelled");
				Assert.Empty(ProductsOf("ben@example.com"));
				CrossInAppBilling.Current.PayNextPurchase();
				TestApp.Tap("sdk.selectPlan");
				// Once paid, the details model shows the plan as active and the server holds Ben's
				// basic-annual.
				TestApp.Until(() => model.IsActive, "the bought plan shown");
				Assert.Equal("basic-annual", Assert.Single(ProductsOf("ben@example.com")).ProductCodename);
			});
		}

		/// <summary>
		/// Reads BaseController's non-public IsLoaded from the page's controller; if it is renamed,
		/// GetProperty returns null and GetValue throws.
		/// </summary>
		static bool IsLoaded(Page page)
			=> (bool)typeof(VellaTix.Sdk.XF.Controllers.BaseController).GetProperty("IsLoaded", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(page.BindingContext);

		static ZalmeroProductDetailModel OpenDetails(ZalmeroPriceListPageController priceList, string name)
		{
			// Runs the container's named command with the plan's tile model, then waits for the
			// details controller to finish loading.
			var command = (System.Windows.Input.ICommand)SingletonUtil.Resolve<ILifetimeScope>().ResolveNamed<System.Windows.Input.ICommand>("GoToProductDetailsCommand");
			command.Execute(priceList.FilteredProducts.Single(p => p.Name == name));
			var details = TestApp.WaitFor<ProductDetailsPage>();
			TestApp.Until(() => IsLoaded(details), "the details loaded");
			return ((ZalmeroProductDetailsController)details.BindingContext).Model;
		}

		[Fact]
		public void ChangingThePlanReplacesTheStorePlanAtOnceOnlyWhenPaid()
		{
			TestApp.Run((application, shown) =>
			{
				TestApp.LogIn("carl@example.com", "carl-pass-1");
				var controller = OpenPriceList();
				TapTile("Premium");
				TestApp.Until(() => controller.PurchaseButtonType == PurchaseButtonType.ChangeSubscription, "the plan change offered");
				TestApp.Tap("sdk.changePlanLabel");
				var change = TestApp.WaitFor<ChangeSubscriptionPlanPage>();
				var model = ((ChangeSubscriptionPlanController)change.BindingContext).Model;
				// The change page shows the active Basic plan beside the new Premium one.
				Assert.Equal(("Basic", "Premium"), (model.ActivePlanTileModel.Name, model.NewPlanTileModel.Name));
				Assert.NotNull(TestApp.Find<Label>(label => label.Text == "Basic"));

				TestApp.Tap("sdk.changePlanButtonLong");
				// The unpaid change is cancelled: Carl keeps basic-annual and stays on the change
				// page.
				TestApp.Until(() => model.IsPurchaseButtonEnabled && model.IsProcessingTransaction == false, "the change cancelled");
				Assert.Equal("basic-annual", Assert.Single(ProductsOf("carl@example.com")).ProductCodename);
				Assert.Same(change, TestApp.Shown);

				CrossInAppBilling.Current.PayNextPurchase();
				TestApp.Tap("sdk.changePlanButtonLong");
				// A paid change returns to the price list and replaces Basic with Premium at once,
				// starting a new year, so renewal is over 360 days out.
				TestApp.WaitFor<PriceListPage>();
				TestApp.Until(() => controller.Model.Products.Single(p => p.IsBoughtByCurrentPaymentMethod).Name == "Premium", "the new plan shown as bought");
				var plan = Assert.Single(ProductsOf("carl@example.com"));
				Assert.Equal("premium-annual", plan.ProductCodename);
				Assert.True(plan.RenewalNextPaymentDate > DateTime.UtcNow.AddDays(360));
			});
		}

		[Fact]
		public void APlanOfNoHigherLevelReplacesTheOldOneAtItsRenewal()
		{
			TestApp.Run((application, shown) =>
			{
				TestApp.LogIn("carl@example.com", "carl-pass-1");
				var controller = OpenPriceList();
				// The monthly Basic plan is of no higher level than Carl's annual Basic.
				TestApp.Tap("sdk.monthlyLabel");
				TestApp.Tap("sdk.changePlanLabel");
				TestApp.WaitFor<ChangeSubscriptionPlanPage>();
				CrossInAppBilling.Current.PayNextPurchase();
				TestApp.Tap("sdk.changePlanButtonLong");
				TestApp.WaitFor<PriceListPage>();
				var plan = Assert.Single(ProductsOf("carl@example.com"));
				Assert.Equal("basic-monthly", plan.ProductCodename);
				// The codename changes now, but the next payment stays at the old plan's renewal
				// date instead of moving a period ahead.
				Assert.Equal(new DateTime(2027, 3, 1), plan.RenewalNextPaymentDate?.Date);
			});
		}

		/// <summary>
		/// The least tile the cache accepts, holding only the purchase options the buy button
		/// reads.
		/// </summary>
		sealed class CachedTile : IMediaContentTileDto
		{
			public List<TilePurchaseOption> PurchaseOptions { get; set; }
		}

		[Fact]
		public void PayPerViewIsOfferedByTheRightsAndBoughtFromTheSummary()
		{
			TestApp.Run((application, shown) =>
			{
				var updater = SingletonUtil.Resolve<IBuyButtonModelUpdater>();
				var asset = new AssetPageModel { CurrentAsset = new CurrentAssetLiveData { Id = "vod.7", Codename = "final-match", Title = "Final match", AssetType = AssetType.Vod } };
				// Starts the update, polls until its task completes, then GetResult rethrows any
				// failure it ended with.
				void Update()
				{
					var update = updater.UpdateModelAsync(asset, null, true);
					TestApp.Until(() => update.IsCompleted, "the buy button updated");
					update.GetAwaiter().GetResult();
				}

				Update();
				// Without a cached tile offering purchase options, the asset gets no buy button.
				Assert.False(asset.IsBuyButtonVisible);
				var ppv = new ProductResult { Type = ProductType.PayPerView };
				// Caches a tile for vod.7 with a pay-per-view product offered on android, which
				// makes the button visible and enabled.
				SingletonUtil.Resolve<ITilesDtoDb>().Tiles["vod.7"] = new CachedTile { PurchaseOptions = new List<TilePurchaseOption> { new TilePurchaseOption { PlatformCodename = "android", Products = new List<ProductResult> { ppv } } } };
				Update();
				Assert.True(asset.IsBuyButtonVisible && asset.IsBuyButtonEnabled);
				Assert.Equal("sdk.buyButtonShort", asset.BuyButtonText);
				var command = SingletonUtil.Resolve<ILifetimeScope>().ResolveNamed<System.Windows.Input.ICommand>("ZalmeroAssetProductPurchaseCommand");
				// A guest running the purchase command is sent to log in.
				command.Execute(asset);
				TestApp.WaitFor<LoginPage>();
				Navigation.GoBackAsync();
				TestApp.Until(() => !(TestApp.Shown is LoginPage), "back");

				TestApp.LogIn("ben@example.com", "ben-pass-1");
				Update();
				Assert.True(asset.IsBuyButtonVisible);
				command.Execute(asset);
				var summary = TestApp.WaitFor<PpvPurchaseSummaryPage>();
				var model = ((PpvPurchaseSummaryController)summary.BindingContext).Model;
				// The summary lists two pay-per-view products, with the first selected by default.
				TestApp.Until(() => model.PpvProducts?.Count == 2, "the pay-per-view products");
				Assert.Equal(new[] { ("Final match", "24,99 zł", true), ("Final match in 4K", "29,99 zł", false) }, model.PpvProducts.Select(p => (p.Name, p.PriceText, p.IsSelected)));
				Assert.Equal("Final match", TestApp.Find<Label>(label => label.Text == "Final match")?.Text);
				Touch.Tap(TestApp.Find<Label>(label => label.Text == "Final match in 4K"));
				TestApp.Until(() => model.SelectedPpvProduct.Name == "Final match in 4K", "the 4K product selected");

				TestApp.Tap("sdk.buyButtonShort");
				// The unpaid purchase is cancelled: nothing is recorded and the summary stays
				// shown.
				TestApp.Until(() => model.IsProcessingTransaction == false, "the purchase cancelled");
				Assert.Empty(ProductsOf("ben@example.com"));
				Assert.Same(summary, TestApp.Shown);

				CrossInAppBilling.Current.PayNextPurchase();
				TestApp.Tap("sdk.buyButtonShort");
				TestApp.Until(() => !(TestApp.Shown is PpvPurchaseSummaryPage), "the summary closed");
				var right = Assert.Single(ProductsOf("ben@example.com"));
				// The paid 4K product is recorded for Ben against the match's asset codename.
				Assert.Equal(("ppv-final-4k", "final-match"), (right.ProductCodename, right.AssetCodename));
				Update();
				// Once the right is owned, the buy button is hidden.
				Assert.False(asset.IsBuyButtonVisible);
			});
		}
	}
}
