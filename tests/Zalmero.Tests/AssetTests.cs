/*
 * Opens asset pages of the started app and checks film and series pages, playing, and pay-per-view
 * buying against the backend's catalogue and users. A page is opened by tapping a tile or by
 * navigating to Asset with an id. Opened then waits until the view model holds the asset and the
 * header has its button; AndroidHeadTests reuses it. Playback is checked through the lines the app
 * shows and through IVideoPlayer. A purchase goes through CrossInAppBilling after its next
 * purchase is marked paid.
 */
using System.Linq;
using FFImageLoading.Forms;
using Host;
using Plugin.InAppBilling;
using VellaTix.Sdk.Abstractions.LiveData;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Utils;
using VellaTix.Sdk.XF.Controls;
using VellaTix.Sdk.XF.ViewModels;
using Xamarin.Forms;
using Xunit;
using Zalmero.XF.Controls;
using Zalmero.XF.Pages;

namespace Zalmero.Tests
{
	public class AssetTests
	{
		// The asset page opened, once its buy button has been set: the header shows its button only
		// when the page binds the view model again after that.
		internal static NewAssetLandscapePage Opened(string title)
		{
			// The wait needs the right title, the loading indicator hidden and a ZalmeroButton
			// whose grandparent is the header.
			var page = TestApp.WaitFor<NewAssetLandscapePage>();
			var viewModel = (BaseAssetViewModel)page.BindingContext;
			TestApp.Until(() => viewModel.Model.CurrentAsset?.Title == title && !viewModel.IsLoadingIndicatorVisible
				&& Touch.Descendants(page).OfType<ZalmeroButton>().Any(button => button.Parent?.Parent is ZalmeroAssetHeader), title + " loaded");
			return page;
		}

		static void Open(string assetId)
			=> SingletonUtil.Resolve<VellaTix.Sdk.XF.Services.INavigationService>().NavigationPages.NavigateToAsync("Asset", assetId);

		/// <summary>
		/// Returns null when no button with the buy key is shown; the pay-per-view test relies on
		/// that to see the button gone.
		/// </summary>
		static Button BuyButton() => TestApp.Find<Button>(button => button.Text == "sdk.buyButtonShort");

		[Fact]
		public void AFilmsPageShowsItsHeaderGalleryPlaySectionAndRecommendedAssets()
		{
			TestApp.Run((application, shown) =>
			{
				TestApp.Until(() => TestApp.Find<Label>(label => label.Text == "The River Keeper") != null, "the home tiles");
				TestApp.Tap("The River Keeper");
				var page = Opened("The River Keeper");
				var header = TestApp.Find<ZalmeroAssetHeader>(view => true);
				// The header's labels with text, in order: title, original title, description and
				// date.
				Assert.Equal(new[] { "The River Keeper", "Strażnik rzeki", "The River Keeper: a made-up film.", "8 March 2024" },
					header.Children.OfType<Label>().Select(label => label.Text).Where(text => !string.IsNullOrEmpty(text)));
				var gallery = TestApp.Find<ZalmeroAssetGallery>(view => true);
				Assert.Equal("https://images.example.com/vod-1.jpg", ((UriImageSource)gallery.Children.OfType<CachedImage>().First().Source).Uri.ToString());
				Assert.NotNull(TestApp.Find<ZalmeroPlaySectionControl>(view => true));
				Assert.Contains(TestApp.Find<Label>(label => label.Text == "Ida Berg (director)"), Touch.Descendants(page));
				var recommended = ((BaseAssetViewModel)page.BindingContext).Model.CurrentAsset.RecommendedAssets;
				// The recommended assets are the first ten other vod assets, in the backend's
				// order.
				Assert.Equal(TestApp.Backend.State.Assets.Where(a => a.Type == "vod" && a.Id != "vod-1").Take(10).Select(a => a.Title), recommended.Select(a => a.Title));

				TestApp.Tap("Paper Lanterns");
				// Tapping a recommended title opens a new page instance.
				Assert.NotSame(page, Opened("Paper Lanterns"));
			});
		}

		[Fact]
		public void ASeriesShowsItsSeasonsEpisodesAPageAtATimeAndPlaysOne()
		{
			TestApp.Run((application, shown) =>
			{
				TestApp.LogIn("anna@example.com", "anna-pass-1");
				Open("series-1");
				var page = Opened("River Tales");
				var model = ((SeriesAssetViewModel)page.BindingContext).Model;
				// Episodes come ten at a time: 10 first, then 12 after see more, and at that point
				// the see more button is hidden.
				TestApp.Until(() => model.SelectedGroupEpisodes?.Count == 10, "the first episodes");
				Assert.True(model.IsEpisodesLayoutVisible);
				Assert.Equal("sdk.season 1", model.SelectedGroupTitle);
				TestApp.Tap("sdk.seeMoreEpisodes");
				TestApp.Until(() => model.SelectedGroupEpisodes.Count == 12, "all episodes");
				Assert.False(model.IsShowMoreEpisodesButtonVisible);

				// Tapping the season title opens a prompt; typing 2 and OK switches to season 2,
				// which has three episodes.
				TestApp.Tap("sdk.season 1");
				TestApp.Type("sdk.season", "2");
				TestApp.Tap("sdk.ok");
				TestApp.Until(() => model.SelectedGroupTitle == "sdk.season 2" && model.SelectedGroupEpisodes.Count == 3, "the second season");
				Assert.Equal("S2 E1 Episode 1", model.SelectedGroupEpisodes[0].EpisodeWithTitleAndSubtitle);

				TestApp.Tap("S2 E1 Episode 1");
				// Tapping an episode plays it from its own manifest.
				TestApp.Until(() => TestApp.Showed("Player: playing Episode 1 from https://media.example.com/series-1-s2e1/manifest.m3u8"), "the episode played");
			});
		}

		[Fact]
		public void PlayOpensLoginForAGuestPlaysAFreeAssetAndLeavesALockedOneToItsBuyButton()
		{
			TestApp.Run((application, shown) =>
			{
				Open("vod-1");
				Opened("The River Keeper");
				var play = TestApp.Find<ZalmeroPlaySectionControl>(view => true);
				Touch.Tap(Touch.Descendants(play).OfType<IconFont>().Single(icon => icon.TapCommand != null));
				// A guest's play tap opens the login page.
				TestApp.WaitFor<LoginPage>();

				Open("vod-13");
				Opened("Final Match");
				Touch.Tap(BuyButton());
				// A guest's buy tap on the locked asset also opens the login page.
				TestApp.WaitFor<LoginPage>();

				TestApp.LogIn("anna@example.com", "anna-pass-1");
				Open("vod-1");
				var page = Opened("The River Keeper");
				var asset = ((BaseAssetViewModel)page.BindingContext).Model.CurrentAsset;
				play = TestApp.Find<ZalmeroPlaySectionControl>(view => true);
				Touch.Tap(Touch.Descendants(play).OfType<IconFont>().Single(icon => icon.TapCommand != null));
				// Once logged in, the free asset plays, and the player reports that it is playing.
				TestApp.Until(() => asset.IsBeingWatched, "the asset playing");
				Assert.True(TestApp.Showed("Player: playing The River Keeper from https://media.example.com/vod-1/manifest.m3u8"));
				Assert.True(SingletonUtil.Resolve<IVideoPlayer>().IsPlaying);

				Open("vod-13");
				page = Opened("Final Match");
				var locked = ((BaseAssetViewModel)page.BindingContext).Model.CurrentAsset;
				play = TestApp.Find<ZalmeroPlaySectionControl>(view => true);
				Touch.Tap(Touch.Descendants(play).OfType<IconFont>().Single(icon => icon.TapCommand != null));
				// On the locked asset the play tap is refused: IsPlayClicked falls back to false
				// and the asset is not watched.
				TestApp.Until(() => !locked.IsPlayClicked, "the play refused");
				Assert.False(locked.IsBeingWatched);
				Assert.False(TestApp.Showed("Player: playing Final Match"));
				Touch.Tap(BuyButton());
				// On the locked asset the buy button opens the purchase summary.
				TestApp.WaitFor<PpvPurchaseSummaryPage>();
			});
		}

		[Fact]
		public void APaidPayPerViewHidesTheBuyButtonAndPlays()
		{
			TestApp.Run((application, shown) =>
			{
				TestApp.LogIn("ben@example.com", "ben-pass-1");
				Open("vod-13");
				var page = Opened("Final Match");
				Touch.Tap(BuyButton());
				TestApp.WaitFor<PpvPurchaseSummaryPage>();
				TestApp.Until(() => TestApp.Find<Button>(button => button.Text == "sdk.buyButtonShort") != null, "the summary's buy button");
				// Makes the billing plug-in succeed the next purchase.
				CrossInAppBilling.Current.PayNextPurchase();
				TestApp.Tap("sdk.buyButtonShort");
				// After the purchase the same asset page is shown again, and the backend user
				// holds exactly one product with that asset's codename.
				TestApp.Until(() => TestApp.Shown == page, "back on the asset");
				Assert.Equal("final-match", TestApp.Backend.State.Users.Single(u => u.Email == "ben@example.com").Products.Single().AssetCodename);
				// The buy button is hidden both in the model and on screen before play is tapped.
				TestApp.Until(() => !((BaseAssetViewModel)page.BindingContext).Model.IsBuyButtonVisible && BuyButton() == null, "the buy button hidden");
				var play = TestApp.Find<ZalmeroPlaySectionControl>(view => true);
				Touch.Tap(Touch.Descendants(play).OfType<IconFont>().Single(icon => icon.TapCommand != null));
				TestApp.Until(() => TestApp.Showed("Player: playing Final Match from https://media.example.com/vod-13/manifest.m3u8"), "the bought asset played");
			});
		}
	}
}
