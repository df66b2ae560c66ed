using System.Collections.Generic;
using Autofac;
using Autofac.Features.ResolveAnything;
using Dordenor.Modules.Mobile.AppStart;
using Ipott.Social.Abstractions.Infrastructure;
using Ipott.Social.Abstractions.Services;
using VellaTix.Sdk.Abstractions.Commands;
using VellaTix.Sdk.Abstractions.Models;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Services;
using VellaTix.Sdk.XF.Commanding;
using VellaTix.Sdk.XF.Controls;
using VellaTix.Sdk.XF.Controllers;
using VellaTix.Sdk.XF.Localization;
using VellaTix.Sdk.XF.Services;
using VellaTix.Sdk.XF.Services.Implementations;
using VellaTix.Sdk.XF.XamlInjector;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.AppStart
{
    /// <summary>
    /// The SDK's Forms services: navigation, the start pages, texts and commands; the pages'
    /// controllers are resolved by their class.
    /// </summary>
    public class VellaTixSdkXfModule : StartupModule
    {
        public override string ModuleName => "VellaTixSdkXfModule";

        protected override void RegisterServices(ContainerBuilder builder)
        {
            base.RegisterServices(builder);
            builder.RegisterType<NavigationService>().As<INavigationService>().SingleInstance();
            builder.RegisterType<StartupPagesManager>().As<IStartupPagesManager>().SingleInstance();
            // Nothing in this build loads the app's texts, so the dictionary stays empty and a text
            // shows as its key.
            builder.RegisterInstance(new StringsService(new Dictionary<string, string>())).As<IStringsService>();
            builder.RegisterType<CommandFactory>().As<ICommandFactory>().SingleInstance();
            builder.RegisterType<DeviceConfig>().As<IDeviceConfig>().SingleInstance();
            builder.RegisterType<BasePurchaseCommandHandler>().As<IPurchaseCommandHandler>().SingleInstance();
            builder.RegisterType<AccountViewsService>().As<IAccountViewsService>().SingleInstance();
            builder.RegisterType<SocialConfigurationManager>().As<ISocialConfigurationManager>().SingleInstance();
            builder.RegisterType<CountryService>().As<ICountryService>().SingleInstance();
            // The SDK's views for the slots that the pages and cells leave to the XAML injector.
            builder.RegisterType<PlayableControl>().Keyed<View>(XamlInjectorKeys.PlayableControl);
            builder.RegisterType<PlayableControl>().Keyed<View>(XamlInjectorKeys.AssetCellPlayableControl);
            builder.Register(AssetPageSlots.Legacy).Keyed<View>(XamlInjectorKeys.Legacy);
            builder.Register(AssetPageSlots.Details).Keyed<View>(XamlInjectorKeys.Details);
            builder.Register(context => context.ResolveKeyed<View>(XamlInjectorKeys.AssetSeasonLayout)).Keyed<View>(XamlInjectorKeys.Section);
            builder.RegisterSource(new AnyConcreteTypeNotAlreadyRegisteredSource(type => typeof(BaseController).IsAssignableFrom(type)));
        }
    }
}
