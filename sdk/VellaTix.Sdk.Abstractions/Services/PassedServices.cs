using System.Collections.Generic;
using System.Threading.Tasks;
using VellaTix.Sdk.Abstractions.Models;

namespace VellaTix.Sdk.Abstractions.Services
{
    // Services that the app's files only hand on to the SDK's base classes.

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

    public interface IPageApiService
    {
    }
}
