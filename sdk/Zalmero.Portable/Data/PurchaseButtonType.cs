namespace Zalmero.Portable.Data
{
    /// <summary>
    /// What the purchase button of a price list or product page does. The files name each of the
    /// three meanings in several ways; the names of one meaning share its value.
    /// </summary>
    public enum PurchaseButtonType
    {
        Purchase = 0,
        Buy = Purchase,
        AddOrExtending = Purchase,
        NewPlan = Purchase,

        ChangeSubscription = 1,
        SubscriptionPlanChange = ChangeSubscription,
        ChangingSubscription = ChangeSubscription,
        NewPlanAlternative = ChangeSubscription,

        ManageSubscription = 2,
        AlreadyActive = ManageSubscription
    }
}
