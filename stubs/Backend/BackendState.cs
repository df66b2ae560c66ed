// Stand-in for the streaming platform's server: its data, seeded from data.json and kept in memory.
// Every route reads and changes it under Lock.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json;
using Microsoft.AspNetCore.Http;

namespace Backend
{
	public sealed class BackendState
	{
		public readonly object Lock = new object();

		public List<User> Users { get; set; } = new List<User>();

		public List<Country> Countries { get; set; } = new List<Country>();

		// The country code that the location lookup answers for every caller.
		public string LocationCountry { get; set; }

		public List<AgreementDefinition> Agreements { get; set; } = new List<AgreementDefinition>();

		// The CMS's text blocks by page codename.
		public Dictionary<string, CmsPage> CmsPages { get; set; } = new Dictionary<string, CmsPage>();

		// The messages the platform would have sent by e-mail.
		public List<SentMessage> SentMessages { get; } = new List<SentMessage>();

		// Logged-in sessions: token → e-mail.
		public Dictionary<string, string> Sessions { get; } = new Dictionary<string, string>();

		// The codes that TVs show while they wait to be logged in.
		public List<TvCode> TvCodes { get; set; } = new List<TvCode>();

		// The products of the platform, for sale or not.
		public List<Product> Products { get; set; } = new List<Product>();

		// Asset codename → the codenames of the products that give the right to play it.
		public Dictionary<string, List<string>> ContentProducts { get; set; } = new Dictionary<string, List<string>>();

		// The platform's settings by name.
		public Dictionary<string, JsonElement> Settings { get; set; } = new Dictionary<string, JsonElement>();

		// The purchase tokens of the store receipts already recorded.
		public HashSet<string> RecordedReceipts { get; } = new HashSet<string>();

		// The CMS's pages of sections by page codename.
		public Dictionary<string, List<Section>> Pages { get; set; } = new Dictionary<string, List<Section>>();

		public List<Asset> Assets { get; set; } = new List<Asset>();

		public static BackendState Load(string file)
			=> JsonSerializer.Deserialize<BackendState>(File.ReadAllText(file), BackendServer.Json);

		public User FindUser(string email)
			=> Users.FirstOrDefault(u => string.Equals(u.Email, email, StringComparison.OrdinalIgnoreCase));

		// The user whose token the request carries, or null.
		public User UserOf(HttpRequest request)
		{
			var header = request.Headers.Authorization.ToString();
			const string prefix = "Bearer ";
			if (!header.StartsWith(prefix, StringComparison.Ordinal))
				return null;
			return Sessions.TryGetValue(header.Substring(prefix.Length), out var email) ? FindUser(email) : null;
		}

		public string OpenSession(User user)
		{
			var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(16));
			Sessions[token] = user.Email;
			return token;
		}
	}

	public sealed class User
	{
		public string Email { get; set; }

		public string Password { get; set; }

		// The parental PIN.
		public string Pin { get; set; }

		public BillingAddress BillingAddress { get; set; }

		public Wellalix Wellalix { get; set; } = new Wellalix();

		// Agreement codename → whether the user accepted it.
		public Dictionary<string, bool> Consents { get; set; } = new Dictionary<string, bool>();

		// The products the user has bought.
		public List<UserProduct> Products { get; set; } = new List<UserProduct>();

		// The ids of the user's favourite assets.
		public List<string> Favourites { get; set; } = new List<string>();
	}

	public sealed class UserProduct
	{
		public string ProductCodename { get; set; }

		public string ProductName { get; set; }

		public string ProductDescription { get; set; }

		public string ProductLongDescription { get; set; }

		public decimal Amount { get; set; }

		public string Currency { get; set; }

		public DateTime? RenewalNextPaymentDate { get; set; }

		public DateTime? DateTo { get; set; }

		// One of the names of the app's ProductType: Subscription, PayPerView, Renewable, SubscriptionProduct.
		public string ProductType { get; set; }

		public bool ProductRenewable { get; set; }

		public string PaymentMethodServiceName { get; set; }

		public string ExternalProductId { get; set; }

		// The asset that a pay-per-view purchase is for; null for a plan.
		public string AssetCodename { get; set; }
	}

	public sealed class Product
	{
		public string Codename { get; set; }

		public string Name { get; set; }

		public string Description { get; set; }

		public string LongDescription { get; set; }

		public string ImageUrl { get; set; }

		// Subscription or PayPerView.
		public string Type { get; set; }

		public bool IsRenewable { get; set; }

		// Monthly or Annual for a plan; null for a pay-per-view product.
		public string Period { get; set; }

		public decimal Price { get; set; }

		public string Currency { get; set; }

		// The product's id in the app store; null when the store does not sell it.
		public string ExternalProductId { get; set; }

		public Dictionary<string, JsonElement> CustomAttributes { get; set; } = new Dictionary<string, JsonElement>();

		public bool IsForSale { get; set; }
	}

	public sealed class CmsPage
	{
		public string FriendlyName { get; set; }

		public string Title { get; set; }

		public string Text { get; set; }
	}

	public sealed class BillingAddress
	{
		public string CountryCode { get; set; }

		public string PostalCode { get; set; }
	}

	public sealed class Wellalix
	{
		public bool IsActive { get; set; }

		public bool WellalixIsConfirmed { get; set; }
	}

	public sealed class Country
	{
		public string CountryCode { get; set; }

		public string CountryName { get; set; }

		public bool IsPostalCodeRequiredForTax { get; set; }
	}

	public sealed class AgreementDefinition
	{
		public string Codename { get; set; }

		public string Text { get; set; }

		public string DocumentUrl { get; set; }

		public string DocumentUrlDescription { get; set; }

		public bool Required { get; set; }
	}

	public sealed class SentMessage
	{
		public string To { get; set; }

		public string Text { get; set; }
	}

	public sealed class TvCode
	{
		public string Code { get; set; }

		public string Tv { get; set; }

		// The user the TV is logged in as once the code was used; null while the TV waits.
		public string UserEmail { get; set; }
	}

	// A row of a CMS page: its layout codename names the row the app shows it in; TileLayout, when
	// given, names the tile layout of its grid.
	public sealed class Section
	{
		public string Id { get; set; }

		public string Title { get; set; }

		public string Layout { get; set; }

		public string TileLayout { get; set; }

		public List<Tile> Tiles { get; set; } = new List<Tile>();
	}

	// A tile: an asset, a banner, or a banner about an asset.
	public sealed class Tile
	{
		public string AssetId { get; set; }

		public Banner Banner { get; set; }
	}

	public sealed class Banner
	{
		public string Title { get; set; }

		public string Text { get; set; }

		public string ImageUrl { get; set; }

		public string ButtonText { get; set; }

		// What a tap opens: "asset" or "section", and its id.
		public string LinkType { get; set; }

		public string LinkId { get; set; }
	}

	public sealed class Asset
	{
		public string Id { get; set; }

		// The tiles' type code: "vod", "series", "chn" (a channel) or "prg" (a programme).
		public string Type { get; set; }

		public string Title { get; set; }

		public string Subtitle { get; set; }

		public string Genre { get; set; }

		public string Description { get; set; }

		public string ImageUrl { get; set; }

		// The search group codename the asset is found in, if any.
		public string SearchGroup { get; set; }

		// A programme's start on its channel.
		public DateTime? StartTime { get; set; }

		public List<Season> Seasons { get; set; }

		// The codename that the content rights know the asset by; its id when it has none.
		public string Codename { get; set; }

		public string OriginalTitle { get; set; }

		public DateTime? Released { get; set; }

		// The cast and crew, e.g. "Ida Berg (director)".
		public List<string> People { get; set; } = new List<string>();
	}

	public sealed class Season
	{
		public int Number { get; set; }

		public List<Episode> Episodes { get; set; } = new List<Episode>();
	}

	public sealed class Episode
	{
		public string Id { get; set; }

		public int Number { get; set; }

		public string Title { get; set; }
	}
}
