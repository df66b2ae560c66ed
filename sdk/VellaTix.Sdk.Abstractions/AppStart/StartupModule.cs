using System.Windows.Input;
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

        /// <summary>
        /// Registers the commands of the module's assembly under their class names, the names
        /// that ICommandFactory and the XAML's CommandBinding ask for.
        /// </summary>
        protected virtual void RegisterCommands(ContainerBuilder builder)
        {
            builder.RegisterAssemblyTypes(GetType().Assembly)
                .Where(type => typeof(ICommand).IsAssignableFrom(type))
                .Named<ICommand>(type => type.Name);
        }
    }
}
