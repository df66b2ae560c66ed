namespace VellaTix.Sdk.Abstractions.Infrastructure
{
    /// <summary>
    /// How grave a reported error is.
    /// </summary>
    public enum ErrorLevel
    {
        Error
    }
}
