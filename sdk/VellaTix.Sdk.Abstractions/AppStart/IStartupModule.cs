using Autofac.Core;

namespace VellaTix.Sdk.Abstractions.AppStart
{
    /// <summary>
    /// An Autofac module that the app hands to the bootstrap at start-up.
    /// </summary>
    public interface IStartupModule : IModule
    {
    }
}
