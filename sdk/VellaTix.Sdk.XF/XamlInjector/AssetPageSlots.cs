using System.Windows.Input;
using Autofac;
using VellaTix.Sdk.Abstractions.Commands;
using VellaTix.Sdk.XF.Controls;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.XamlInjector
{
    /// <summary>
    /// The asset page's slots, filled with the brand's parts: Legacy the gallery with the play
    /// section over it, Details the header with the buy button, Section a series' episodes.
    /// </summary>
    public static class AssetPageSlots
    {
        public static View Legacy(IComponentContext context)
        {
            var playSection = (PlayableControl)context.ResolveKeyed<View>(XamlInjectorKeys.SectionPayableHeaderLayout);
            playSection.SetBinding(BindableObject.BindingContextProperty, "Model.CurrentAsset");
            playSection.PlayCommand = Command(context, "PlayAssetCommand");
            return new Grid { Children = { context.ResolveKeyed<View>(XamlInjectorKeys.AssetGalleryLayout), playSection } };
        }

        public static View Details(IComponentContext context)
        {
            var command = Command(context, "ZalmeroAssetProductPurchaseCommand");
            var buyButton = new Button();
            // Run on a click, as the command cannot be asked about a page with no model yet.
            buyButton.Clicked += (sender, e) => command.Execute(buyButton.CommandParameter);
            buyButton.SetBinding(VisualElement.IsVisibleProperty, "Model.IsBuyButtonVisible");
            buyButton.SetBinding(VisualElement.IsEnabledProperty, "Model.IsBuyButtonEnabled");
            buyButton.SetBinding(Button.TextProperty, "Model.BuyButtonText");
            buyButton.SetBinding(Button.CommandParameterProperty, "Model");
            return new StackLayout { Children = { context.ResolveKeyed<View>(XamlInjectorKeys.AssetHeaderLayout), buyButton } };
        }

        private static ICommand Command(IComponentContext context, string name)
            => (ICommand)context.Resolve<ICommandFactory>().GetCommand(name, context.Resolve<ILifetimeScope>());
    }
}
