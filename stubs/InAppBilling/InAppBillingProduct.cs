// Stand-in for Plugin.InAppBilling.InAppBillingProduct: a product of the app store's catalogue, with
// its price as the store shows it.
namespace Plugin.InAppBilling
{
	public class InAppBillingProduct
	{
		public string ProductId { get; set; }

		public string LocalizedPrice { get; set; }
	}
}
