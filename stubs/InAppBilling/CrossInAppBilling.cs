// Stand-in for Plugin.InAppBilling's store connection (CrossInAppBilling.Current, Google Play billing).
// There is no app store here. The store's catalogue (catalogue.json beside this file) gives the
// localized price of each product id it sells. A purchase, or the replacement of a subscription,
// answers unpaid: the store throws the user's cancellation, unless a test has called PayNextPurchase,
// in which case that one purchase is paid and the store hands back its receipt.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

namespace Plugin.InAppBilling
{
	public static class CrossInAppBilling
	{
		public static InAppBillingImplementation Current { get; } = new InAppBillingImplementation();
	}

	public class InAppBillingImplementation
	{
		readonly List<CatalogueEntry> catalogue;
		bool paysNextPurchase;

		public InAppBillingImplementation()
		{
			using var stream = typeof(InAppBillingImplementation).Assembly.GetManifestResourceStream("Plugin.InAppBilling.catalogue.json");
			catalogue = JsonSerializer.Deserialize<List<CatalogueEntry>>(stream, new JsonSerializerOptions(JsonSerializerDefaults.Web) { Converters = { new JsonStringEnumConverter() } });
		}

		public Task<bool> ConnectAsync() => Task.FromResult(true);

		public Task DisconnectAsync() => Task.CompletedTask;

		public Task<IEnumerable<InAppBillingProduct>> GetProductInfoAsync(ItemType itemType, params string[] productIds)
			=> Task.FromResult(catalogue.Where(entry => entry.ItemType == itemType && productIds.Contains(entry.ProductId))
				.Select(entry => new InAppBillingProduct { ProductId = entry.ProductId, LocalizedPrice = entry.LocalizedPrice }));

		// For a test only: the next purchase or subscription replacement is paid.
		public void PayNextPurchase() => paysNextPurchase = true;

		public Task<InAppBillingPurchase> PurchaseAsync(string productId, ItemType itemType)
			=> Task.FromResult(Charge(productId, itemType, "bought"));

		// Replaces the subscription of oldProductId with newProductId: at once, or at the old one's
		// renewal (Deferred).
		public Task<InAppBillingPurchase> UpgradePurchasedSubscriptionAsync(string newProductId, string oldProductId, SubscriptionProrationMode prorationMode)
			=> Task.FromResult(Charge(newProductId, ItemType.Subscription, $"changed from {oldProductId} ({prorationMode})"));

		InAppBillingPurchase Charge(string productId, ItemType itemType, string what)
		{
			if (!catalogue.Any(entry => entry.ItemType == itemType && entry.ProductId == productId))
				throw new InAppBillingPurchaseException(PurchaseError.ItemUnavailable);
			if (!paysNextPurchase)
				throw new InAppBillingPurchaseException(PurchaseError.UserCancelled);
			paysNextPurchase = false;
			Console.WriteLine($"Store: {productId} {what}");
			var token = Guid.NewGuid().ToString("N");
			return new InAppBillingPurchase { Id = "GPA." + token.Substring(0, 16), ProductId = productId, PurchaseToken = token, TransactionDateUtc = DateTime.UtcNow };
		}

		sealed class CatalogueEntry
		{
			public string ProductId { get; set; }

			public ItemType ItemType { get; set; }

			public string LocalizedPrice { get; set; }
		}
	}
}
