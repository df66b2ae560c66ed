// Stand-in for Plugin.InAppBilling.InAppBillingPurchaseException and PurchaseError: why a purchase did
// not go through.
using System;

namespace Plugin.InAppBilling
{
	public enum PurchaseError
	{
		ItemUnavailable,
		UserCancelled
	}

	public class InAppBillingPurchaseException : Exception
	{
		public InAppBillingPurchaseException(PurchaseError error, string message) : base(message)
		{
			PurchaseError = error;
		}

		public PurchaseError PurchaseError { get; }
	}
}
