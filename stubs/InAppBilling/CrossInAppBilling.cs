// Stand-in for Plugin.InAppBilling's store connection (CrossInAppBilling.Current, Google Play billing).
// There is no app store here, and the store answers unpaid: it sells nothing, so a product query
// finds no product.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Plugin.InAppBilling
{
	public static class CrossInAppBilling
	{
		public static InAppBillingImplementation Current { get; } = new InAppBillingImplementation();
	}

	public class InAppBillingImplementation
	{
		public Task<bool> ConnectAsync() => Task.FromResult(true);

		public Task DisconnectAsync() => Task.CompletedTask;

		public Task<IEnumerable<InAppBillingProduct>> GetProductInfoAsync(ItemType itemType, params string[] productIds)
			=> Task.FromResult(Enumerable.Empty<InAppBillingProduct>());
	}
}
