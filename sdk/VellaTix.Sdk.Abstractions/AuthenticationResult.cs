namespace VellaTix.Sdk.Abstractions
{
    /// <summary>
    /// Outcome of a sign-in attempt: whether the API failed and whether the account still has to
    /// be activated.
    /// </summary>
    public class AuthenticationResult
    {
        public bool ApiError { get; set; }

        public bool IsActivationRequired { get; set; }
    }
}
