namespace VellaTix.Sdk.Abstractions.Models
{
    /// <summary>
    /// Switches that differ per device family.
    /// </summary>
    public interface IDeviceConfig
    {
        bool IsChangingSubscriptionEnabled { get; }

        bool ShowPinForAgreements { get; }
    }
}
