using Autofac;

namespace VellaTix.Sdk.Abstractions.Commands
{
    /// <summary>
    /// Gives the command registered under a name, resolved in the given scope.
    /// </summary>
    public interface ICommandFactory
    {
        object GetCommand(string commandName, ILifetimeScope lifetimeScope);
    }
}
