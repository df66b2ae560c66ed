using Autofac;
using VellaTix.Sdk.Abstractions.Commands;

namespace VellaTix.Sdk.XF.Commanding
{
    /// <summary>
    /// Gives the command that the modules registered under the name (the command's class name).
    /// </summary>
    public class CommandFactory : ICommandFactory
    {
        public object GetCommand(string commandName, ILifetimeScope lifetimeScope)
        {
            return lifetimeScope.ResolveNamed<System.Windows.Input.ICommand>(commandName);
        }
    }
}
