/*
 * Gives the container a concrete type for each service that the app's start and pages take. Most
 * of these types have no members; two do work. UserAgreementService joins the server's agreement
 * definitions with the user's consents. TilesDtoDb is an in-memory tile store behind ITilesDtoDb,
 * which ClearCacheService empties and TilesDtoRepository reads.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using VellaTix.Sdk.Abstractions.Contracts.Messages;
using VellaTix.Sdk.Abstractions.Models;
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

    public class LocalizationService : ILocalizationService
    {
    }

    public class PinDialogService : IPinDialogService
    {
    }

    public class ResponseHandler : IResponseHandler
    {
    }

    public class LiveDataDb : ILiveDataDb
    {
    }

    /// <summary>
    /// The agreements from the platform's server: its definitions, and the user's consents.
    /// </summary>
    public class UserAgreementService : IUserAgreementService
    {
        private readonly BackendClient backendClient;

        public UserAgreementService(BackendClient backendClient)
        {
            this.backendClient = backendClient;
        }

        public async Task<IList<AgreementModel>> GetAgreementsAsync()
        {
            // Definitions are fetched for guests and users alike. A server error in either call
            // throws a BackendException to the caller.
            var definitions = await backendClient.GetAsync<List<AgreementDefinition>>("api/agreements").ConfigureAwait(false);
            // A guest has no token, so no consents are requested and every agreement's value is
            // false.
            var consents = backendClient.Token == null
                ? new Dictionary<string, bool>()
                : await backendClient.GetAsync<Dictionary<string, bool>>("api/consents").ConfigureAwait(false);
            // The list keeps the server's order of definitions. AgreementValue is true only when
            // the consents hold the codename with true; a missing codename and a false both give
            // false. Example: consents {terms: true} with definitions terms and newsletter give
            // true, then false.
            return definitions.Select(definition => new AgreementModel
            {
                DefinitionCodename = definition.Codename,
                DefinitionText = definition.Text,
                DefinitionDocumentUrl = definition.DocumentUrl,
                DefinitionDocumentUrlDescription = definition.DocumentUrlDescription,
                DefinitionRule = definition.Required ? AgreementRule.Required : AgreementRule.Optional,
                AgreementValue = consents.TryGetValue(definition.Codename, out var value) && value
            }).ToList();
        }

        public Task SaveAgreementsAsync(IDictionary<string, bool> agreements)
        {
            // The dictionary goes as the JSON body, mapping codename to consent.
            return backendClient.SendAsync(HttpMethod.Put, "api/consents", agreements);
        }

        /// <summary>
        /// Shape of one item of the agreements answer, as read by Newtonsoft.Json; Required decides
        /// between AgreementRule.Required and AgreementRule.Optional.
        /// </summary>
        private class AgreementDefinition
        {
            public string Codename { get; set; }

            public string Text { get; set; }

            public string DocumentUrl { get; set; }

            public string DocumentUrlDescription { get; set; }

            public bool Required { get; set; }
        }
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

    /// <summary>
    /// The tiles stored in memory by id.
    /// </summary>
    public class TilesDtoDb : ITilesDtoDb
    {
        /// <summary>
        /// A ConcurrentDictionary lets tiles be added and read from several threads. Keys are tile
        /// ids, and TilesDtoRepository turns a missing or null id into an item holding null.
        /// </summary>
        public ConcurrentDictionary<string, object> Tiles { get; } = new ConcurrentDictionary<string, object>();

        /// <summary>
        /// Drops every stored tile; ClearCacheService calls this before navigation starts again for
        /// another user.
        /// </summary>
        public void Clear()
        {
            Tiles.Clear();
        }
    }

    public class ProductBuyDescriptionService : IProductBuyDescriptionService
    {
    }

    public class PaymentServiceNameHandler<T> : IPaymentServiceNameHandler<T>
    {
    }
}
