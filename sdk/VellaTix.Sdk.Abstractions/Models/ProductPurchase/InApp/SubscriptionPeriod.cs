namespace VellaTix.Sdk.Abstractions.Models.ProductPurchase.InApp
{
    /// <summary>
    /// A subscription's billing period. Annual and Yearly are one value under two names.
    /// </summary>
    public enum SubscriptionPeriod
    {
        Unknown = 0,
        Monthly = 1,
        Annual = 2,
        Yearly = Annual
    }
}
