/*
 * Autofac module that binds this app's implementations to SDK service interfaces, layout keys and
 * view model types. It registers the base module's commands first and then adds its own. Where the
 * base registers the same service, Autofac resolves the later registration by default. Lifetimes
 * differ on purpose: managers and start actions are container-wide singletons, while controls,
 * parsers and view models get one instance per lifetime scope.
 */
namespace Zalmero.XF.AppStart
{
    using Autofac;

    using Controls;

    using VellaTix.Sdk.Abstractions.AppStart;
    using VellaTix.Sdk.Abstractions.Data;
    using VellaTix.Sdk.Abstractions.Models;
    using VellaTix.Sdk.Abstractions.Services;
    using VellaTix.Sdk.XF.ViewModels;
    using VellaTix.Sdk.XF.XamlInjector;

    using Dordenor.Modules.Mobile.AppStart;

    using ViewModels;

    using Xamarin.Forms;

    using XF.Services;

    using XF.Services.Implementations;

    public class ZalmeroXfModule : StartupModule
    {
        public override string ModuleName => "ZalmeroXfModule";

        /// <summary>
        /// Calling base first lets these app registrations be resolved in place of any matching
        /// base defaults.
        /// </summary>
        protected override void RegisterCommands(ContainerBuilder builder)
        {
            base.RegisterCommands(builder);
            // SingleInstance shares one tabbed page manager for the whole container.
            builder.RegisterType<ZalmeroTabbedPageManager>().As<VellaTix.Sdk.XF.Services.ITabbedPageManager>().SingleInstance();
            builder.RegisterType<ZalmeroFormsPagesConfigurationManager>().As<VellaTix.Sdk.Abstractions.Services.IViewsConfigurationManager<VellaTix.Sdk.Abstractions.Models.IViewDefinition>>().SingleInstance();
            // InstancePerLifetimeScope gives each lifetime scope its own selector provider.
            builder.RegisterType<ZalmeroTemplateSelectorProvider>().As<VellaTix.Sdk.XF.Services.ITemplateSelectorProvider>().InstancePerLifetimeScope();
            builder.RegisterType<ZalmeroSearchSettingsConfiguration>().As<ISearchSettingsConfiguration<SearchGroupDefinition>>().InstancePerLifetimeScope();
            // One registration is exposed as two services. Resolving IStartActions or
            // IBootstrapData therefore returns the same object.
            builder.RegisterType<ZalmeroStartActions>().As<IStartActions>().As<IBootstrapData>().SingleInstance();
            builder.RegisterType<HtmlBulletParserService>().As<IHtmlBulletParserService>().InstancePerLifetimeScope();

            // Keyed View registrations are resolved by XamlInjectorKeys value, not by type. Each
            // key here maps to exactly one custom control that fills that layout slot.
            builder.RegisterType<ZalmeroAssetHeader>().Keyed<View>(XamlInjectorKeys.AssetHeaderLayout).InstancePerLifetimeScope();
            builder.RegisterType<ZalmeroAssetGallery>().Keyed<View>(XamlInjectorKeys.AssetGalleryLayout).InstancePerLifetimeScope();
            builder.RegisterType<ZalmeroAssetListControl>().Keyed<View>(XamlInjectorKeys.AssetListLayout).InstancePerLifetimeScope();
            builder.RegisterType<ZalmeroPlaySectionControl>().Keyed<View>(XamlInjectorKeys.SectionPayableHeaderLayout).InstancePerLifetimeScope();
            builder.RegisterType<ZalmeroAssetSeriesEpisodesList>().Keyed<View>(XamlInjectorKeys.AssetSeasonLayout).InstancePerLifetimeScope();

            builder.RegisterType<ZalmeroBuyButtonModelUpdater>().As<VellaTix.Sdk.XF.Services.IBuyButtonModelUpdater>().InstancePerLifetimeScope();

            // Registered as the base SectionContentViewModel type, so any request for that type
            // receives this subclass.
            builder.RegisterType<ZalmeroSectionContentViewModel>().As<SectionContentViewModel>().InstancePerLifetimeScope();
        }
    }
}
