// Stand-in for the streaming platform's server: the content routes (the CMS's pages of sections, a
// section's tiles by page, assets with their episodes by page and playback source, search by phrase
// in all groups or in one by page, and the user's favourites).
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Backend
{
	static class Content
	{
		// The tiles a page's section, or a search group, shows before the user asks for all.
		const int FirstTiles = 10;

		public static void Map(WebApplication app, BackendState state)
		{
			app.MapGet("/api/pages/{codename}", (HttpRequest request, string codename) =>
			{
				lock (state.Lock)
				{
					if (!state.Pages.TryGetValue(codename, out var sections))
						return Answers.Error(StatusCodes.Status404NotFound, "No such page.");
					var user = state.UserOf(request);
					return Results.Json(sections.Select(section => SectionOf(state, section, user, 0, FirstTiles)), BackendServer.Json);
				}
			});

			app.MapGet("/api/sections/{id}", (HttpRequest request, string id, int page = 0, int size = FirstTiles) =>
			{
				lock (state.Lock)
				{
					var section = state.Pages.Values.SelectMany(sections => sections).FirstOrDefault(s => s.Id == id);
					if (section == null)
						return Answers.Error(StatusCodes.Status404NotFound, "No such section.");
					if (page < 0 || size < 1)
						return Answers.Error(StatusCodes.Status400BadRequest, "Bad page.");
					return Results.Json(SectionOf(state, section, state.UserOf(request), page, size), BackendServer.Json);
				}
			});

			app.MapGet("/api/assets/{id}", (HttpRequest request, string id) =>
			{
				lock (state.Lock)
				{
					var asset = state.Assets.FirstOrDefault(a => a.Id == id);
					if (asset == null)
						return Answers.Error(StatusCodes.Status404NotFound, "No such asset.");
					var user = state.UserOf(request);
					return Results.Json(new
					{
						tile = TileOf(state, new Tile { AssetId = id }, user),
						originalTitle = asset.OriginalTitle,
						released = asset.Released,
						people = asset.People,
						recommended = state.Assets.Where(a => a.Type == asset.Type && a.Id != id).Take(FirstTiles).Select(a => TileOf(state, new Tile { AssetId = a.Id }, user)),
						seasons = asset.Seasons?.Select(season => new { number = season.Number, episodes = season.Episodes.Count }),
						// The offers a guest sees on the asset's tile.
						purchaseOptions = state.ContentProducts.TryGetValue(CodenameOf(asset), out var selling)
							? new[] { new { platformCodename = "android", products = state.Products.Where(p => p.IsForSale && selling.Contains(p.Codename)) } }
							: null
					}, BackendServer.Json);
				}
			});

			app.MapGet("/api/assets/{id}/seasons/{number}", (string id, int number, int page = 0, int size = FirstTiles) =>
			{
				lock (state.Lock)
				{
					var series = state.Assets.FirstOrDefault(a => a.Id == id);
					var season = series?.Seasons?.FirstOrDefault(s => s.Number == number);
					if (season == null)
						return Answers.Error(StatusCodes.Status404NotFound, "No such season.");
					if (page < 0 || size < 1)
						return Answers.Error(StatusCodes.Status400BadRequest, "Bad page.");
					return Results.Json(new
					{
						total = season.Episodes.Count,
						tiles = season.Episodes.Skip(page * size).Take(size).Select(episode => new
						{
							id = episode.Id,
							type = "episode",
							title = episode.Title,
							subtitle = $"S{number} E{episode.Number}",
							genre = series.Genre,
							description = $"{series.Title}, season {number}, episode {episode.Number}.",
							imageUrl = $"https://images.example.com/{episode.Id}.jpg"
						})
					}, BackendServer.Json);
				}
			});

			// Where the player gets the asset (or episode) from, for a user who may play it: an asset
			// that content rights sell needs one of their products.
			app.MapGet("/api/assets/{id}/playback", (HttpRequest request, string id) =>
			{
				lock (state.Lock)
				{
					var user = state.UserOf(request);
					if (user == null)
						return Answers.Unauthorized();
					var asset = state.Assets.FirstOrDefault(a => a.Id == id || a.Seasons?.Any(s => s.Episodes.Any(e => e.Id == id)) == true);
					if (asset == null)
						return Answers.Error(StatusCodes.Status404NotFound, "No such asset.");
					var codename = CodenameOf(asset);
					if (state.ContentProducts.ContainsKey(codename) && !Purchases.CanPlay(state, user, codename))
						return Answers.Error(StatusCodes.Status403Forbidden, "No right to play this asset.");
					// The address is built from the id alone on example.com, a domain reserved for
					// examples that serves no streams, so the player is handed no real media here.
					return Results.Json(new { url = $"https://media.example.com/{id}/manifest.m3u8" }, BackendServer.Json);
				}
			});

			// The first results of each of the groups asked for that has any, in their order.
			app.MapGet("/api/search", (HttpRequest request, string phrase, string groups) =>
			{
				lock (state.Lock)
				{
					var user = state.UserOf(request);
					var results = new Dictionary<string, List<object>>();
					foreach (var group in (groups ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries))
					{
						var found = Found(state, group, phrase).Take(FirstTiles).Select(asset => TileOf(state, new Tile { AssetId = asset.Id }, user)).ToList();
						if (found.Count > 0)
							results[group] = found;
					}
					return Results.Json(results, BackendServer.Json);
				}
			});

			app.MapGet("/api/search/{group}", (HttpRequest request, string group, string phrase, int page = 0, int size = FirstTiles) =>
			{
				lock (state.Lock)
				{
					if (page < 0 || size < 1)
						return Answers.Error(StatusCodes.Status400BadRequest, "Bad page.");
					var user = state.UserOf(request);
					var found = Found(state, group, phrase).ToList();
					return Results.Json(new
					{
						total = found.Count,
						tiles = found.Skip(page * size).Take(size).Select(asset => TileOf(state, new Tile { AssetId = asset.Id }, user))
					}, BackendServer.Json);
				}
			});

			app.MapGet("/api/favourites", (HttpRequest request) =>
			{
				lock (state.Lock)
				{
					var user = state.UserOf(request);
					if (user == null)
						return Answers.Unauthorized();
					return Results.Json(user.Favourites.Select(id => TileOf(state, new Tile { AssetId = id }, user)), BackendServer.Json);
				}
			});

			app.MapPut("/api/favourites/{assetId}", (HttpRequest request, string assetId) =>
			{
				lock (state.Lock)
				{
					var user = state.UserOf(request);
					if (user == null)
						return Answers.Unauthorized();
					if (state.Assets.All(a => a.Id != assetId))
						return Answers.Error(StatusCodes.Status404NotFound, "No such asset.");
					if (!user.Favourites.Contains(assetId))
						user.Favourites.Add(assetId);
					return Results.NoContent();
				}
			});

			app.MapDelete("/api/favourites/{assetId}", (HttpRequest request, string assetId) =>
			{
				lock (state.Lock)
				{
					var user = state.UserOf(request);
					if (user == null)
						return Answers.Unauthorized();
					user.Favourites.Remove(assetId);
					return Results.NoContent();
				}
			});
		}

		static object SectionOf(BackendState state, Section section, User user, int page, int size) => new
		{
			id = section.Id,
			title = section.Title,
			layout = section.Layout,
			tileLayout = section.TileLayout,
			total = section.Tiles.Count,
			tiles = section.Tiles.Skip(page * size).Take(size).Select(tile => TileOf(state, tile, user)).ToList()
		};

		// A tile with the members of its asset that the app's tiles show, and whether the asset is a
		// favourite of the user.
		static object TileOf(BackendState state, Tile tile, User user)
		{
			var asset = state.Assets.FirstOrDefault(a => a.Id == tile.AssetId);
			return new
			{
				id = asset?.Id,
				type = asset?.Type,
				codename = asset == null ? null : CodenameOf(asset),
				title = asset?.Title ?? tile.Banner?.Title,
				subtitle = asset?.Subtitle,
				genre = asset?.Genre,
				description = asset?.Description,
				imageUrl = asset?.ImageUrl,
				startTime = asset?.StartTime,
				isFavorite = asset != null && user != null && user.Favourites.Contains(asset.Id),
				banner = tile.Banner
			};
		}

		static string CodenameOf(Asset asset) => asset.Codename ?? asset.Id;

		// The assets of the search group whose title or subtitle holds the phrase; none for an empty
		// phrase.
		static IEnumerable<Asset> Found(BackendState state, string group, string phrase)
			=> string.IsNullOrWhiteSpace(phrase)
				? Enumerable.Empty<Asset>()
				: state.Assets.Where(asset => asset.SearchGroup == group && new[] { asset.Title, asset.Subtitle }
					.Any(text => text?.Contains(phrase.Trim(), StringComparison.OrdinalIgnoreCase) == true));
	}
}
