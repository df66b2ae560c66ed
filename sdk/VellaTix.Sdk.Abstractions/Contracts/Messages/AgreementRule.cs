/*
 * Two rules for an agreement: Optional has value 0 and Required has value 1.
 */
namespace VellaTix.Sdk.Abstractions.Contracts.Messages
{
    public enum AgreementRule
    {
        Optional,
        Required
    }
}
