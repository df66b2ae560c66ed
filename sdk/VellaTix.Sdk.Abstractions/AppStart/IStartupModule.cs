using Autofac.Core;

namespace VellaTix.Sdk.Abstractions.AppStart
{
    /// <summary>
    /// A named Autofac module that the app hands to the bootstrap at start-up.
    /// </summary>
    public interface IStartupModule : IModule
    {
        string ModuleName { get; }
    }
}
