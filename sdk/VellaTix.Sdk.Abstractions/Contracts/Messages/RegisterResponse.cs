namespace VellaTix.Sdk.Abstractions.Contracts.Messages
{
    /// <summary>
    /// The answer to a registration.
    /// </summary>
    public class RegisterResponse
    {
        /// <summary>
        /// The new user's token.
        /// </summary>
        public string Token { get; set; }
    }
}
