namespace VellaTix.Sdk.Portable.Models
{
    /// <summary>
    /// Sent with a payment message.
    /// </summary>
    public class PaymentMessageModel
    {
    }
}
