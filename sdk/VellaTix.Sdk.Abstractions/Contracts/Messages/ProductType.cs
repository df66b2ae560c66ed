namespace VellaTix.Sdk.Abstractions.Contracts.Messages
{
    /// <summary>
    /// The kind of a product. The files name a plan three ways (the price list Subscription, the
    /// product details Renewable, the settings SubscriptionProduct); the three names share its value.
    /// </summary>
    public enum ProductType
    {
        Subscription = 0,
        PayPerView = 1,
        Renewable = Subscription,
        SubscriptionProduct = Subscription
    }
}
