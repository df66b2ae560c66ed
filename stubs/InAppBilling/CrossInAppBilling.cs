// Stand-in for Plugin.InAppBilling's store connection (CrossInAppBilling.Current, Google Play billing).
// There is no app store here, and the store answers unpaid: its catalogue and the account's purchases
// start empty, and every purchase attempt ends as cancelled, since nobody can pay. Only a test's own
// call (AddProduct, AddPurchase) puts products or purchases into it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Plugin.InAppBilling
{
	public interface IInAppBilling
	{
		Task<bool> ConnectAsync();

		Task DisconnectAsync();

		Task<IEnumerable<InAppBillingProduct>> GetProductInfoAsync(ItemType itemType, params string[] productIds);

		Task<IEnumerable<InAppBillingPurchase>> GetPurchasesAsync(ItemType itemType);

		Task<InAppBillingPurchase> PurchaseAsync(string productId, ItemType itemType);
	}

	public static class CrossInAppBilling
	{
		static readonly Lazy<IInAppBilling> implementation = new Lazy<IInAppBilling>(() => new InAppBillingImplementation());

		public static IInAppBilling Current => implementation.Value;
	}

	public class InAppBillingImplementation : IInAppBilling
	{
		readonly List<(ItemType Type, InAppBillingProduct Product)> products = new List<(ItemType, InAppBillingProduct)>();
		readonly List<(ItemType Type, InAppBillingPurchase Purchase)> purchases = new List<(ItemType, InAppBillingPurchase)>();

		// For tests only: a product that the store sells.
		public void AddProduct(ItemType itemType, InAppBillingProduct product)
		{
			lock (products)
				products.Add((itemType, product));
		}

		// For tests only: a purchase that the store account already holds.
		public void AddPurchase(ItemType itemType, InAppBillingPurchase purchase)
		{
			lock (purchases)
				purchases.Add((itemType, purchase));
		}

		public Task<bool> ConnectAsync() => Task.FromResult(true);

		public Task DisconnectAsync() => Task.CompletedTask;

		public Task<IEnumerable<InAppBillingProduct>> GetProductInfoAsync(ItemType itemType, params string[] productIds)
		{
			lock (products)
				return Task.FromResult<IEnumerable<InAppBillingProduct>>(products
					.Where(p => p.Type == itemType && productIds.Contains(p.Product.ProductId))
					.Select(p => p.Product).ToList());
		}

		public Task<IEnumerable<InAppBillingPurchase>> GetPurchasesAsync(ItemType itemType)
		{
			lock (purchases)
				return Task.FromResult<IEnumerable<InAppBillingPurchase>>(purchases
					.Where(p => p.Type == itemType).Select(p => p.Purchase).ToList());
		}

		public Task<InAppBillingPurchase> PurchaseAsync(string productId, ItemType itemType)
		{
			bool sold;
			lock (products)
				sold = products.Any(p => p.Type == itemType && p.Product.ProductId == productId);

			return Task.FromException<InAppBillingPurchase>(sold
				? new InAppBillingPurchaseException(PurchaseError.UserCancelled, "The purchase was cancelled: there is no one to pay here.")
				: new InAppBillingPurchaseException(PurchaseError.ItemUnavailable, $"The store does not sell {productId}."));
		}
	}
}
