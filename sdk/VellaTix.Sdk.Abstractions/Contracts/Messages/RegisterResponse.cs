namespace VellaTix.Sdk.Abstractions.Contracts.Messages
{
    /// <summary>
    /// The answer to a registration.
    /// </summary>
    public class RegisterResponse
    {
    }
}
