namespace VellaTix.Sdk.Abstractions.Services
{
    /// <summary>
    /// Starts the app anew; the app's files only register it.
    /// </summary>
    public interface IRestartAppService
    {
    }
}
