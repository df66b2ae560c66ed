namespace VellaTix.Sdk.Abstractions.Contracts.Messages
{
    public enum ProductType
    {
        Subscription,
        PayPerView,
        Renewable,
        SubscriptionProduct
    }
}
