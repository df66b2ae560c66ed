using VellaTix.Sdk.Abstractions.Services;

namespace VellaTix.Sdk.Lib.Droid.Services.Implementations
{
    /// <summary>
    /// The device's screen, handed to the alert service.
    /// </summary>
    public class DroidScreenService : IScreenService
    {
    }
}
