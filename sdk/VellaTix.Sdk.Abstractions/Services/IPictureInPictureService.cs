using System.Threading.Tasks;

namespace VellaTix.Sdk.Abstractions.Services
{
    /// <summary>
    /// Shows what plays in a small window when the user leaves the app.
    /// </summary>
    public interface IPictureInPictureService
    {
        bool IsAvailable();

        Task StartAsync();
    }
}
