/*
 * Drives the started app's home tab, section grids, search and banner carousel through their views
 * and checks what they show against the seeded server state in TestApp.Backend.State. Each test
 * runs inside TestApp.Run, polls with TestApp.Until until the expected views exist, and then reads
 * the visual tree through Touch.Descendants. The helpers at the end find tabs, section rows, tiles
 * and their titles, and run a view's tap command directly. Tests that add pages or assets to the
 * server take State.Lock before changing it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Backend;
using Host;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Utils;
using VellaTix.Sdk.XF.Controls;
using VellaTix.Sdk.XF.Pages;
using VellaTix.Sdk.XF.Tiles;
using VellaTix.Sdk.XF.Tiles.RealmViewCells;
using VellaTix.Sdk.XF.ViewModels;
using Xamarin.Forms;
using Xunit;
using Zalmero.XF.Pages;
using Zalmero.XF.Tiles.RealmViewCells;

namespace Zalmero.Tests
{
	// The home tab's sections and tiles, the section grid and search, on the seeded server.
	public class ContentTests
	{
		/// <summary>
		/// Maps a server layout name to the cell type a row holds as its second child. The first
		/// test indexes this for every home section, so a home section whose layout is missing here
		/// throws KeyNotFoundException instead of failing an assertion.
		/// </summary>
		static readonly Dictionary<string, Type> RowOfLayout = new Dictionary<string, Type>
		{
			["CarouselBannerPhoto"] = typeof(CarouselBannerPhotoCell),
			["CarouselBannerList"] = typeof(CarouselBannerListCell),
			["CarouselBannerListLarge"] = typeof(CarouselBannerListLargeCell),
			["CarouselPhotoMedium"] = typeof(CarouselPhotoMediumCell)
		};

		[Fact]
		public void HomeShowsTheServersSectionsInOrderEachInItsLayoutsRowWithTitledTiles()
		{
			TestApp.Run((application, shown) =>
			{
				// The sections in server order; their count tells LoadedRows how many rows to wait
				// for.
				var sections = TestApp.Backend.State.Pages["home"];
				var rows = LoadedRows(Tab(application, 0).RootPage, sections.Count);
				// Header reads the first label of each row's header stack, so both the titles and
				// their order must match.
				Assert.Equal(sections.Select(section => section.Title), rows.Select(Header));
				Assert.Equal(sections.Select(section => RowOfLayout[section.Layout]), rows.Select(row => row.Children[1].GetType()));
				foreach (var (section, row) in sections.Zip(rows))
				{
					// Every label text in the row's cell, scrolled into view or not, so a tile's
					// title only has to appear somewhere in the cell.
					var texts = Touch.Descendants(row.Children[1]).OfType<Label>().Select(label => label.Text).ToList();
					var images = Touch.Descendants(row.Children[1]).OfType<Image>().Select(image => (image.Source as UriImageSource)?.Uri.ToString()).ToList();
					// Only each section's first ten tiles are looked for in its row.
					foreach (var tile in section.Tiles.Take(10))
					{
						// A banner's own title and image win over its asset's; FirstOrDefault
						// yields null when no asset has the tile's id.
						var asset = TestApp.Backend.State.Assets.FirstOrDefault(a => a.Id == tile.AssetId);
						Assert.Contains(tile.Banner?.Title ?? asset.Title, texts);
						// Channel tiles are checked by title only; other images match by prefix,
						// so a URL with anything appended to the expected one still passes.
						if (asset?.Type != "chn")
							Assert.Contains(images, url => url?.StartsWith(tile.Banner?.ImageUrl ?? asset.ImageUrl) == true);
					}
				}
			});
		}

		// The bookmark of a tile shows only on a favourite, so the first tap runs its command.
		[Fact]
		public void FavouriteFromATileIsRecordedShownAndRemovedAndAGuestIsSentToLogIn()
		{
			TestApp.Run((application, shown) =>
			{
				var home = Tab(application, 0);
				// Row 3 holds the tile of asset vod-2; its bookmark is still hidden here, which is
				// why Run executes its command instead of a tap.
				var bookmark = Bookmark(LoadedRows(home.RootPage, 5)[3], "vod-2");
				Run(bookmark);
				// A guest's favourite request opens the login page and records nothing.
				TestApp.WaitFor<LoginPage>();
				home.PopAsync();
				TestApp.WaitFor<SectionsPage>();

				// The same bookmark view is reused after login; its command now records the
				// favourite for the signed-in user.
				TestApp.LogIn("anna@example.com", "anna-pass-1");
				var anna = TestApp.Backend.State.FindUser("anna@example.com");
				Run(bookmark);
				TestApp.Until(() => bookmark.IsVisible, "the bookmark shown");
				Assert.Equal(new[] { "vod-2" }, anna.Favourites);

				// Once shown, the bookmark can be tapped, and this second action removes the
				// favourite from the server.
				Touch.Tap(bookmark);
				TestApp.Until(() => !bookmark.IsVisible, "the bookmark hidden");
				Assert.Empty(anna.Favourites);
			});
		}

		[Fact]
		public void BannerOpensTheAssetItTargetsOrTheGridOfTheSectionItTargets()
		{
			TestApp.Run((application, shown) =>
			{
				var home = Tab(application, 0);
				// Row 0 holds the banner carousel; the same row is used for both taps, since
				// popping back leaves it in place.
				var featured = LoadedRows(home.RootPage, 5)[0];

				Touch.Tap(Touch.Find<Label>(featured, label => label.Text == "River Tales", "River Tales"));
				var asset = TestApp.WaitFor<NewAssetLandscapePage>();
				// The page appears before its data, so the test waits for the series view model to
				// load the asset titled River Tales.
				TestApp.Until(() => (asset.BindingContext as SeriesAssetViewModel)?.Model.CurrentAsset?.Title == "River Tales", "the series' page");
				home.PopAsync();
				TestApp.WaitFor<SectionsPage>();

				Touch.Tap(Touch.Find<Label>(featured, label => label.Text == "New films", "New films"));
				var grid = TestApp.WaitFor<SectionContentPage>();
				TestApp.Until(() => grid.Title == "New films", "the section's grid");
			});
		}

		[Fact]
		public void ShowAllOpensTheSectionsGridWithItsTitleAndAllItsTilesAPageAtATime()
		{
			TestApp.Run((application, shown) =>
			{
				// Section 3 of the home page; Single throws if any of its tiles has no asset or
				// several with that id.
				var section = TestApp.Backend.State.Pages["home"][3];
				var titles = section.Tiles.Select(tile => TestApp.Backend.State.Assets.Single(a => a.Id == tile.AssetId).Title).ToList();
				var row = LoadedRows(Tab(application, 0).RootPage, 5)[3];
				Touch.Tap(Touch.Find<Button>(row, button => button.Text == "sdk.showAll", "show all"));
				var grid = TestApp.WaitFor<SectionContentPage>();
				// A scroll to the end asks for the next page only once the load of the first has ended.
				TestApp.Until(() => Tiles(grid).Count == 9 && !IsLoadingPage((SectionContentViewModel)grid.BindingContext), "the first page of tiles");
				Assert.Equal("New films", grid.Title);
				Assert.Equal(titles.Take(9), Tiles(grid).Select(TileTitle));

				// Lays out the grid at 360 by 640 so its scroll view gets a height and a content
				// size to scroll to the end of.
				grid.Layout(new Rectangle(0, 0, 360, 640));
				var scrollView = TestApp.Find<ScrollView>(view => true);
				((IScrollViewController)scrollView).SetScrolledPosition(0, scrollView.ContentSize.Height - scrollView.Height);
				// Reaching the end loads further pages until the grid holds every tile of the
				// section, in the server's order.
				TestApp.Until(() => Tiles(grid).Count == titles.Count, "all tiles");
				Assert.Equal(titles, Tiles(grid).Select(TileTitle));
			});
		}

		[Fact]
		public void SearchShowsTheGroupsWithResultsAndAGroupsPageShowsAllOfThem()
		{
			TestApp.Run((application, shown) =>
			{
				var state = TestApp.Backend.State;
				// The server reads the asset list on its own thread, so the 25 extra search hits
				// are added under its lock.
				lock (state.Lock)
				{
					for (var i = 1; i <= 25; i++)
						state.Assets.Add(new Asset { Id = "river-" + i, Type = "vod", Title = "River walk " + i, SearchGroup = "vods" });
				}
				var tabs = (TabbedPage)application.MainPage;
				// Tab 1 of the main tabbed page is search.
				tabs.CurrentPage = tabs.Children[1];
				var search = TestApp.WaitFor<SearchPage>();

				TestApp.Type("sdk.searchPlaceholder", "river");
				TestApp.Until(() => Rows(search).Count == 5, "the groups found");
				// Five groups have hits for river; group titles show as their resource keys.
				Assert.Equal(new[] { "searchToday", "searchVod", "searchMusic", "searchVideo", "searchSeries" }, Rows(search).Select(Header));
				// A query with no hits must clear the groups, and so must an emptied entry below,
				// each starting from a shown result.
				TestApp.Type("sdk.searchPlaceholder", "nothing like it");
				TestApp.Until(() => Rows(search).Count == 0, "no group");
				TestApp.Type("sdk.searchPlaceholder", "river");
				TestApp.Until(() => Rows(search).Count == 5, "the groups found");
				TestApp.Find<Entry>(entry => true).Text = "";
				TestApp.Until(() => Rows(search).Count == 0, "no group");

				TestApp.Type("sdk.searchPlaceholder", "river");
				TestApp.Until(() => Rows(search).Count == 5, "the groups found");
				// Row 1 is the vod group: ten tiles in the row although it has 27 hits.
				var vods = Rows(search)[1];
				Assert.Equal(10, Touch.Descendants(vods).OfType<AssetPhotoMedium>().Count());
				Touch.Tap(Touch.Find<Button>(vods, button => button.Text == "sdk.showAll", "show all"));
				var group = TestApp.WaitFor<SearchConcreteGroupVodsPage>();
				Assert.Equal("searchVod", group.Title);
				// 27 is the two seeded river titles plus the 25 added above, which the group page
				// lists after them in order.
				TestApp.Until(() => Tiles(group).Count == 27, "all results");
				Assert.Equal(new[] { "The River Keeper", "River of Stars" }.Concat(Enumerable.Range(1, 25).Select(i => "River walk " + i)), Tiles(group).Select(TileTitle));
			});
		}

		[Fact]
		public void ASectionOfAnUnknownLayoutGetsTheDefaultRow()
		{
			TestApp.Run((application, shown) =>
			{
				var state = TestApp.Backend.State;
				// A page named other with one section whose layout has no row mapping, added under
				// the server's lock.
				lock (state.Lock)
					state.Pages["other"] = new List<Section> { new Section { Id = "odd", Title = "Odd", Layout = "NoSuchLayout", Tiles = { new Tile { AssetId = "vod-4" } } } };
				Tab(application, 0).PushAsync(new SectionsPage("other"));
				var row = LoadedRows(TestApp.WaitFor<SectionsPage>(), 1)[0];
				// The unknown layout falls back to the medium photo carousel row, which still
				// shows vod-4's title.
				Assert.IsType<CarouselPhotoMediumCell>(row.Children[1]);
				Assert.Contains(Touch.Descendants(row).OfType<Label>(), label => label.Text == "The Quiet Orchard");
			});
		}

		[Fact]
		public void AGridShowsTheTilesInTheSectionsOwnTileLayoutWhenItNamesOne()
		{
			TestApp.Run((application, shown) =>
			{
				// Row 1's section names its own tile layout, so each of its three grid tiles sits
				// inside a BannerListCell.
				var row = LoadedRows(Tab(application, 0).RootPage, 5)[1];
				Touch.Tap(Touch.Find<Button>(row, button => button.Text == "sdk.showAll", "show all"));
				var grid = TestApp.WaitFor<SectionContentPage>();
				TestApp.Until(() => Tiles(grid).Count == 3, "the section's tiles");
				Assert.All(Tiles(grid), tile => Assert.IsType<BannerListCell>(tile.Parent));
			});
		}

		// The banner cell leaving its list stops the movement, coming back starts it, and a call
		// that changes neither starts no second movement: the carousel moves one banner a step.
		[Fact]
		public void TheBannerCarouselMovesOneBannerAStepWhileItsCellIsInItsList()
		{
			TestApp.Run((application, shown) =>
			{
				var row = LoadedRows(Tab(application, 0).RootPage, 5)[0];
				var cell = (CarouselBannerPhotoCell)row.Children[1];
				var carousel = Touch.Descendants(cell).OfType<CarouselBannerCellControl>().Single();
				// Removing and re-adding the cell stops and then restarts the movement.
				row.Children.Remove(cell);
				row.Children.Add(cell);
				// Two more calls that change nothing must not start a second movement, or the
				// position would advance by two.
				carousel.InitializeCarouselMovement();
				carousel.InitializeCarouselMovement();
				var start = carousel.Position;
				TestApp.Until(() => carousel.Position != start, "the carousel moved");
				// The carousel holds three banners, so the step wraps: a start of 2 must become 0.
				Assert.Equal((start + 1) % 3, carousel.Position);
			});
		}

		static NavigationPage Tab(Application application, int index) => (NavigationPage)((TabbedPage)application.MainPage).Children[index];

		static List<SectionRowView> Rows(Page page) => Touch.Descendants(page).OfType<SectionRowView>().ToList();

		/// <summary>
		/// Waits for exactly count rows, not at least, so a surplus row also times out.
		/// </summary>
		static List<SectionRowView> LoadedRows(Page page, int count)
		{
			TestApp.Until(() => Rows(page).Count == count, count + " sections");
			return Rows(page);
		}

		/// <summary>
		/// Reads the view model's private isLoadingPage field by reflection; if that field is
		/// renamed, GetField returns null and GetValue throws.
		/// </summary>
		static bool IsLoadingPage(SectionContentViewModel viewModel)
			=> (bool)typeof(SectionContentViewModel).GetField("isLoadingPage", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(viewModel);

		/// <summary>
		/// A row's first child is a StackLayout whose first child is the title label.
		/// </summary>
		static string Header(SectionRowView row) => ((Label)((StackLayout)row.Children[0]).Children[0]).Text;

		static List<AssetCellControl> Tiles(Page page) => Touch.Descendants(page).OfType<AssetCellControl>().ToList();

		/// <summary>
		/// A tile's title is its first label with text; empty labels before it are skipped.
		/// </summary>
		static string TileTitle(AssetCellControl tile) => Touch.Descendants(tile).OfType<Label>().First(label => !string.IsNullOrEmpty(label.Text)).Text;

		// The bookmark icon of the asset's tile in the row, shown or not.
		static IconFont Bookmark(SectionRowView row, string assetId)
		{
			// Finds the tile by the id of its bound asset data; Single throws when no tile, or
			// more than one, shows that asset.
			var tile = Touch.Descendants(row).OfType<AssetCellControl>().Single(cell => ((VellaTix.Sdk.Abstractions.LiveData.AssetLiveData)cell.BindingContext).Id == assetId);
			// All includes hidden children, and the bookmark is the one icon that has a gesture
			// recognizer.
			return All(tile).OfType<IconFont>().Single(icon => icon.GestureRecognizers.Count > 0);
		}

		/// <summary>
		/// Walks the element and all its logical children depth first, the element itself before
		/// its children.
		/// </summary>
		static IEnumerable<Element> All(Element element) => new[] { element }.Concat(((IElementController)element).LogicalChildren.SelectMany(All));

		static void Run(View view)
		{
			// Executes the one tap recognizer that has a command, with its parameter, whether or
			// not the view is visible.
			var tap = view.GestureRecognizers.OfType<TapGestureRecognizer>().Single(recognizer => recognizer.Command != null);
			tap.Command.Execute(tap.CommandParameter);
		}
	}
}
