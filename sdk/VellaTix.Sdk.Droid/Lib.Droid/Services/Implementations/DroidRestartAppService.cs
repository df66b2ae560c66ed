using VellaTix.Sdk.Abstractions.Services;

namespace VellaTix.Sdk.Lib.Droid.Services.Implementations
{
    /// <summary>
    /// Starts the app anew; the app's files only register it, with the type of its main activity.
    /// </summary>
    public class DroidRestartAppService : IRestartAppService
    {
    }
}
