namespace VellaTix.Sdk.Abstractions.Models
{
    /// <summary>
    /// The tier of a store subscription, from the app's own product ids.
    /// </summary>
    public enum SubscriptionLevel
    {
        Basic,
        Medium,
        Premium
    }
}
