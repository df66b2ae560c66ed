using System.Threading.Tasks;
using VellaTix.Sdk.Abstractions.AppStart;
using VellaTix.Sdk.Portable.Data;

namespace VellaTix.Sdk.XF.AppStart
{
    /// <summary>
    /// Builds the app's services from its settings and start-up modules.
    /// </summary>
    public interface IBootstrapXF
    {
        Task ConfigureEngineAsync(AppSettings settings, params IStartupModule[] modules);
    }
}
