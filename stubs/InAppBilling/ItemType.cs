// Stand-in for Plugin.InAppBilling.ItemType: the kinds of product the app store sells.
namespace Plugin.InAppBilling
{
	public enum ItemType
	{
		InAppPurchaseConsumable,
		Subscription
	}
}
