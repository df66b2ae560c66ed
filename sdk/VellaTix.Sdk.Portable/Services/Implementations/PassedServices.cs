using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.RealmDb;
using VellaTix.Sdk.Portable.Repositories;

namespace VellaTix.Sdk.Portable.Services.Implementations
{
    // The services that the app's start and pages are only handed (no member of theirs is
    // called yet), so that the container can build the classes that take them.

    public class AppUpdateService : IAppUpdateService
    {
    }

    public class ChromecastService : IChromecastService
    {
    }

    public class ConnectionStateManager : IConnectionStateManager
    {
    }

    public class ServiceModeService : IServiceModeService
    {
    }

    public class RealTimeEpgService : IRealTimeEpgService
    {
    }

    public class ContextMenuService : IContextMenuService
    {
    }

    public class ExternalLinksService : IExternalLinksService
    {
    }

    public class ScreenDimensionsManager : IScreenDimensionsManager
    {
    }

    public class PagesManager : IPagesManager
    {
    }

    public class TilesLayoutService : ITilesLayoutService
    {
    }

    public class DevicesService : IDevicesService
    {
    }

    public class LocalizationService : ILocalizationService
    {
    }

    public class ParentalControlManager : IParentalControlManager
    {
    }

    public class PinDialogService : IPinDialogService
    {
    }

    public class ResponseHandler : IResponseHandler
    {
    }

    public class UserAgreementService : IUserAgreementService
    {
    }

    public class WatchingLimitsManager : IWatchingLimitsManager
    {
    }

    public class MasterDetailPageiOSService : IMasterDetailPageiOSService
    {
    }

    public class RatingService : IRatingService
    {
    }

    public class ServerTime : IServerTime
    {
    }

    public class PlayerEventFactory : IPlayerEventFactory
    {
    }

    public class UserStateManager : IUserStateManager
    {
    }

    public class RegionManager : IRegionManager
    {
    }

    public class PlaylistDtoRepository : IPlaylistDtoRepository
    {
    }

    public class TilesDtoDb : ITilesDtoDb
    {
    }
}
