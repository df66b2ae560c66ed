namespace VellaTix.Sdk.Abstractions.Services
{
    /// <summary>
    /// The device's screen; the app's files only hand it on to the SDK's alert service.
    /// </summary>
    public interface IScreenService
    {
    }
}
