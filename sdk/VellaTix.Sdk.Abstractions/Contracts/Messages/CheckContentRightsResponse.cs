namespace VellaTix.Sdk.Abstractions.Contracts.Messages
{
    /// <summary>
    /// Whether the user can play or buy a piece of content, and the products that sell it.
    /// </summary>
    public class CheckContentRightsResponse
    {
        public bool CanBuy { get; set; }

        public bool CanPlay { get; set; }

        public TilePurchaseOption PurchaseOptions { get; set; }
    }
}
