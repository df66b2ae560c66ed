namespace VellaTix.Sdk.Abstractions.Contracts.Messages
{
    /// <summary>
    /// The app store's receipt of a purchase: the store's product id and purchase token, the asset
    /// a pay-per-view product was bought for, and for a plan change the plan it replaces and whether
    /// the change waits for that plan's renewal.
    /// </summary>
    public class ReceiptArgs
    {
        public string ProductId { get; set; }

        public string PurchaseToken { get; set; }

        public string AssetCodename { get; set; }

        public string ReplacedProductCodename { get; set; }

        public bool Deferred { get; set; }
    }
}
