/*
 * Registers the SDK's cross-platform services with Autofac when the app's startup modules run.
 * Each registration maps a concrete class to the interface that other code asks for, as
 * InAppBillingDroidService's constructor parameters do. Every registration here is SingleInstance,
 * so one object per container serves the whole app and keeps its state for the app's lifetime. The
 * container, not this module, decides the order in which these are created, from their constructor
 * parameters.
 */
using Autofac;
using Dordenor.Modules.Mobile.AppStart;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Data;
using VellaTix.Sdk.Portable.RealmDb;
using VellaTix.Sdk.Portable.Repositories;
using VellaTix.Sdk.Portable.Repositories.LiveData;
using VellaTix.Sdk.Portable.Services;
using VellaTix.Sdk.Portable.Services.Implementations;

namespace VellaTix.Sdk.Portable.AppStart
{
    /// <summary>
    /// The SDK's portable services: the app's data, the backend's services and the services the
    /// pages are handed.
    /// </summary>
    public class VellaTixSdkPortableModule : StartupModule
    {
        /// <summary>
        /// This is the same text as nameof(VellaTixSdkPortableModule), the form the Android module
        /// uses for its own name; renaming the class does not change this one.
        /// </summary>
        public override string ModuleName => "VellaTixSdkPortableModule";

        protected override void RegisterServices(ContainerBuilder builder)
        {
            // Keeps StartupModule's own registrations ahead of this module's.
            base.RegisterServices(builder);
            // The type is closed over VellaTixSdkAppData, so only
            // IAppDataContainer<VellaTixSdkAppData> resolves from this line; another data type
            // needs its own registration.
            builder.RegisterType<AppDataContainer<VellaTixSdkAppData>>().As<IAppDataContainer<VellaTixSdkAppData>>().SingleInstance();

            // It is registered without As, so it resolves only by its class type BackendClient and
            // not by any interface it implements.
            builder.RegisterType<BackendClient>().SingleInstance();
            // UserManager and UserTransactionsService are the instances a store service deriving
            // InAppBillingDroidService receives for reloading the profile and validating receipts;
            // every consumer shares the same one.
            builder.RegisterType<UserManager>().As<IUserManager>().SingleInstance();
            builder.RegisterType<UserTransactionsService>().As<IUserTransactionsService>().SingleInstance();
            builder.RegisterType<CmsApiService>().As<ICmsApiService>().SingleInstance();
            builder.RegisterType<PageApiService>().As<IPageApiService>().SingleInstance();
            builder.RegisterType<LiveDataRepository>().As<ILiveDataRepository>().SingleInstance();
            builder.RegisterType<LiveDataDb>().As<ILiveDataDb>().SingleInstance();
            builder.RegisterType<SettingsManager>().As<ISettingsManager>().SingleInstance();
            builder.RegisterType<AnalyticsService>().As<IAnalyticsService>().SingleInstance();
            builder.RegisterType<ClearCacheService>().As<IClearCacheService>().SingleInstance();
            builder.RegisterType<PaymentMessageHandler>().As<IPaymentMessageHandler>().SingleInstance();
            builder.RegisterType<CurrencyFormatter>().As<ICurrencyFormatter>().SingleInstance();
            builder.RegisterType<DayFormatService>().As<IDayFormatService>().SingleInstance();

            // With Autofac, a registration of another class for one of these interfaces made after
            // this module is the one resolved by default, which is how a platform or app module
            // can replace a portable service.
            builder.RegisterType<AppUpdateService>().As<IAppUpdateService>().SingleInstance();
            builder.RegisterType<ChromecastService>().As<IChromecastService>().SingleInstance();
            builder.RegisterType<ConnectionStateManager>().As<IConnectionStateManager>().SingleInstance();
            builder.RegisterType<ServiceModeService>().As<IServiceModeService>().SingleInstance();
            builder.RegisterType<RealTimeEpgService>().As<IRealTimeEpgService>().SingleInstance();
            builder.RegisterType<ContextMenuService>().As<IContextMenuService>().SingleInstance();
            builder.RegisterType<ExternalLinksService>().As<IExternalLinksService>().SingleInstance();
            builder.RegisterType<ScreenDimensionsManager>().As<IScreenDimensionsManager>().SingleInstance();
            builder.RegisterType<PagesManager>().As<IPagesManager>().SingleInstance();
            builder.RegisterType<TilesLayoutService>().As<ITilesLayoutService>().SingleInstance();
            builder.RegisterType<DevicesService>().As<IDevicesService>().SingleInstance();
            builder.RegisterType<LocalizationService>().As<ILocalizationService>().SingleInstance();
            builder.RegisterType<ParentalControlManager>().As<IParentalControlManager>().SingleInstance();
            builder.RegisterType<PinDialogService>().As<IPinDialogService>().SingleInstance();
            builder.RegisterType<ResponseHandler>().As<IResponseHandler>().SingleInstance();
            builder.RegisterType<UserAgreementService>().As<IUserAgreementService>().SingleInstance();
            builder.RegisterType<WatchingLimitsManager>().As<IWatchingLimitsManager>().SingleInstance();
            builder.RegisterType<MasterDetailPageiOSService>().As<IMasterDetailPageiOSService>().SingleInstance();
            builder.RegisterType<RatingService>().As<IRatingService>().SingleInstance();
            builder.RegisterType<ServerTime>().As<IServerTime>().SingleInstance();
            builder.RegisterType<PlayerEventFactory>().As<IPlayerEventFactory>().SingleInstance();
            builder.RegisterType<UserStateManager>().As<IUserStateManager>().SingleInstance();
            builder.RegisterType<RegionManager>().As<IRegionManager>().SingleInstance();
            builder.RegisterType<PlaylistDtoRepository>().As<IPlaylistDtoRepository>().SingleInstance();
            builder.RegisterType<TilesDtoDb>().As<ITilesDtoDb>().SingleInstance();
            builder.RegisterType<TilesDtoRepository>().As<ITilesDtoRepository>().SingleInstance();
            builder.RegisterType<UnpublishedTilesManager>().As<IUnpublishedTilesManager>().SingleInstance();
            builder.RegisterType<ProductBuyDescriptionService>().As<IProductBuyDescriptionService>().SingleInstance();
            builder.RegisterType<DevicePlatform>().As<IDevicePlatform>().SingleInstance();
            // An open generic: asking for IPaymentServiceNameHandler<X> builds
            // PaymentServiceNameHandler<X>, and SingleInstance keeps one object for each closed
            // type X, not one shared by all of them.
            builder.RegisterGeneric(typeof(PaymentServiceNameHandler<>)).As(typeof(IPaymentServiceNameHandler<>)).SingleInstance();
        }
    }
}
