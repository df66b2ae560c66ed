// Stand-in for Plugin.InAppBilling's purchase types: the receipt of a paid purchase, the error of a
// purchase that did not go through, and how a subscription replacement is charged.
using System;

namespace Plugin.InAppBilling
{
	public class InAppBillingPurchase
	{
		public string Id { get; set; }

		public string ProductId { get; set; }

		public string PurchaseToken { get; set; }

		public DateTime TransactionDateUtc { get; set; }
	}

	public enum PurchaseError
	{
		UserCancelled,
		ItemUnavailable
	}

	public class InAppBillingPurchaseException : Exception
	{
		public InAppBillingPurchaseException(PurchaseError error)
			: base("The purchase did not go through: " + error)
		{
			PurchaseError = error;
		}

		public PurchaseError PurchaseError { get; }
	}

	public enum SubscriptionProrationMode
	{
		ImmediateWithTimeProration,
		Deferred
	}
}
