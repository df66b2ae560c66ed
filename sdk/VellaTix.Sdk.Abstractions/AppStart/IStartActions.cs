using System.Threading.Tasks;

namespace VellaTix.Sdk.Abstractions.AppStart
{
    /// <summary>
    /// The app's start logic; resetting the navigation rebuilds the start pages.
    /// </summary>
    public interface IStartActions
    {
        Task ResetNavigationAsync();
    }

    /// <summary>
    /// Data loaded while the app starts.
    /// </summary>
    public interface IBootstrapData
    {
    }
}
