using Autofac;
using VellaTix.Sdk.Abstractions.AppStart;

namespace Dordenor.Modules.Mobile.AppStart
{
    /// <summary>
    /// Base of every start-up module: registers its services, then its commands, when the
    /// container is built.
    /// </summary>
    public abstract class StartupModule : Module, IStartupModule
    {
        public abstract string ModuleName { get; }

        protected override void Load(ContainerBuilder builder)
        {
            base.Load(builder);
            RegisterServices(builder);
            RegisterCommands(builder);
        }

        protected virtual void RegisterServices(ContainerBuilder builder)
        {
        }

        protected virtual void RegisterCommands(ContainerBuilder builder)
        {
        }
    }
}
