using System.Collections.Generic;
using System.Threading.Tasks;
using VellaTix.Sdk.Abstractions.Contracts.Messages;
using VellaTix.Sdk.Abstractions.Models;

namespace VellaTix.Sdk.Abstractions.Services
{
    // Services that the app's files hand on to the SDK's base classes; those with members serve
    // the SDK's pages and controllers.

    public interface IResponseHandler
    {
    }

    /// <summary>
    /// The agreements the platform defines and the ones the user has accepted.
    /// </summary>
    public interface IUserAgreementService
    {
        /// <summary>
        /// Every agreement the platform defines, ticked as the logged-in user accepted it (all
        /// unticked for a guest).
        /// </summary>
        Task<IList<AgreementModel>> GetAgreementsAsync();

        /// <summary>
        /// Stores the user's answers, by agreement codename.
        /// </summary>
        Task SaveAgreementsAsync(IDictionary<string, bool> agreements);
    }

    /// <summary>
    /// Shows the pages the app opens with.
    /// </summary>
    public interface IStartupPagesManager
    {
        Task ShowMainPageAsync();
    }

    public interface IExternalLinksService
    {
    }

    public interface ILocalizationService
    {
    }

    public interface IServerTime
    {
    }

    public interface IPlayerEventFactory
    {
    }

    public interface IUserStateManager
    {
    }

    public interface IRegionManager
    {
    }

    /// <summary>
    /// The user's devices.
    /// </summary>
    public interface IDevicesService
    {
        /// <summary>
        /// Logs the TV that shows the code in to the user's account.
        /// </summary>
        Task LogInTvAsync(string code);
    }

    /// <summary>
    /// The parental PIN of the user's account.
    /// </summary>
    public interface IParentalControlManager
    {
        /// <summary>
        /// Has the server check the PIN; a wrong one throws.
        /// </summary>
        Task CheckPinAsync(string pin);

        Task ChangePinAsync(string oldPin, string newPin);
    }

    public interface IPinDialogService
    {
    }

    public interface IWatchingLimitsManager
    {
    }

    public interface IMasterDetailPageiOSService
    {
    }

    public interface IRatingService
    {
    }

    public interface IAppUpdateService
    {
    }

    public interface IChromecastService
    {
    }

    public interface IConnectionStateManager
    {
    }

    public interface IServiceModeService
    {
    }

    public interface IRealTimeEpgService
    {
    }

    public interface IContextMenuService
    {
    }

    public interface IScreenDimensionsManager
    {
    }

    public interface IPagesManager
    {
    }

    /// <summary>
    /// The pages configuration of a platform: the views the app opens with.
    /// </summary>
    public interface IPagesConfig
    {
        IReadOnlyList<IViewDefinition> Views { get; }
    }

    public interface ITilesLayoutService
    {
    }

    /// <summary>
    /// The CMS's pages of sections and the search, from the platform's server.
    /// </summary>
    public interface IPageApiService
    {
        /// <summary>
        /// The sections of the page, in order, each with its first tiles.
        /// </summary>
        Task<IList<SectionResult>> GetSectionsAsync(string pageCodename);

        /// <summary>
        /// The section with its tiles of the page (from 0) of pageSize tiles.
        /// </summary>
        Task<SectionResult> GetSectionAsync(string sectionId, int page, int pageSize);

        /// <summary>
        /// The first results of each of the groups that has any, by group codename.
        /// </summary>
        Task<IDictionary<string, List<TileResult>>> SearchAsync(string phrase, IEnumerable<string> groupCodenames);

        /// <summary>
        /// The results of one group: the page (from 0) of pageSize tiles, and their total.
        /// </summary>
        Task<SectionResult> SearchGroupAsync(string groupCodename, string phrase, int page, int pageSize);

        /// <summary>
        /// The asset with what its page shows: cast and crew, recommended assets, a series' seasons.
        /// </summary>
        Task<AssetResult> GetAssetAsync(string assetId);

        /// <summary>
        /// The episodes of the series' season: the page (from 0) of pageSize episodes, and their total.
        /// </summary>
        Task<SectionResult> GetEpisodesAsync(string seriesId, int season, int page, int pageSize);

        /// <summary>
        /// Where the asset plays from, for a user who may play it.
        /// </summary>
        Task<PlaybackSourceResult> GetPlaybackSourceAsync(string assetId);
    }
}
