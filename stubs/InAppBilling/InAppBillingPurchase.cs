// Stand-in for Plugin.InAppBilling.InAppBillingPurchase: a purchase that the store account holds.
namespace Plugin.InAppBilling
{
	public class InAppBillingPurchase
	{
		public string Id { get; set; }

		public string ProductId { get; set; }

		public string PurchaseToken { get; set; }
	}
}
