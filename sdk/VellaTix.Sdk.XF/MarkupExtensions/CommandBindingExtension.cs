/*
 * Turns a command name in XAML into a binding whose source is the command itself, resolved at load
 * time from the command factory and the container that SingletonUtil holds.
 */
using System;
using VellaTix.Sdk.Abstractions.Commands;
using VellaTix.Sdk.Portable.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VellaTix.Sdk.XF.MarkupExtensions
{
    /// <summary>
    /// Binds to the app command registered under the name Path: {ext:CommandBinding PlayAssetCommand}.
    /// </summary>
    [ContentProperty(nameof(Path))]
    public class CommandBindingExtension : IMarkupExtension<BindingBase>
    {
        public string Path { get; set; }

        public BindingBase ProvideValue(IServiceProvider serviceProvider)
        {
            var command = SingletonUtil.Resolve<ICommandFactory>().GetCommand(Path, SingletonUtil.Container);
            return new Binding(".", source: command);
        }

        /// <summary>
        /// The non-generic interface forwards to the typed method, so both paths resolve the same
        /// command.
        /// </summary>
        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }
}
