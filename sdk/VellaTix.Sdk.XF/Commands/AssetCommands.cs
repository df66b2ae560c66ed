using System;
using System.Net.Http;
using System.Threading.Tasks;
using VellaTix.Sdk.Abstractions.LiveData;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Commands;
using VellaTix.Sdk.Portable.Data;
using VellaTix.Sdk.Portable.Services.Implementations;
using VellaTix.Sdk.XF.Controllers;
using VellaTix.Sdk.XF.LiveContentSelector;
using VellaTix.Sdk.XF.Services;

namespace VellaTix.Sdk.XF.Commands
{
    // Commands of the tiles; the play commands come with the player of a later issue.

    /// <summary>
    /// Plays the tile's asset.
    /// </summary>
    public class PlayAssetCommand : AsyncCommand<AssetLiveData>
    {
        public override Task ExecuteAsync(AssetLiveData parameter) => throw new NotImplementedException();
    }

    /// <summary>
    /// Plays the tapped episode of a series.
    /// </summary>
    public class PlayEpisodeCommand : AsyncCommand<AssetLiveData>
    {
        public override Task ExecuteAsync(AssetLiveData parameter) => throw new NotImplementedException();
    }

    /// <summary>
    /// Opens the tapped tile's asset on the configuration's asset page.
    /// </summary>
    public class OpenAssetCommand : AsyncCommand<AssetLiveData>
    {
        protected readonly INavigationService navigationService;
        protected readonly IConfigurationContainer<IgoSdkConfiguration> configurationContainer;

        public OpenAssetCommand(INavigationService navigationService, IConfigurationContainer<IgoSdkConfiguration> configurationContainer)
        {
            this.navigationService = navigationService;
            this.configurationContainer = configurationContainer;
        }

        public override Task ExecuteAsync(AssetLiveData parameter) => OpenAssetAsync(parameter.Id);

        protected Task OpenAssetAsync(string assetId)
            => navigationService.NavigationPages.NavigateToAsync(configurationContainer.Configuration.DefaultAssetPageKey, assetId);
    }

    /// <summary>
    /// Opens what the tapped banner points at: an asset, or a section's grid; a tile without a
    /// banner opens its asset.
    /// </summary>
    public class NavigateFromBannerCommand : OpenAssetCommand
    {
        public NavigateFromBannerCommand(INavigationService navigationService, IConfigurationContainer<IgoSdkConfiguration> configurationContainer)
            : base(navigationService, configurationContainer)
        {
        }

        public override Task ExecuteAsync(AssetLiveData parameter)
        {
            switch (parameter.BannerLiveData?.LinkType)
            {
                case null:
                    return OpenAssetAsync(parameter.Id);
                case "asset":
                    return OpenAssetAsync(parameter.BannerLiveData.LinkId);
                case "section":
                    return navigationService.NavigationPages.NavigateToAsync(SectionsController.SectionContentPageKey, new SectionLiveData { Id = parameter.BannerLiveData.LinkId });
                default:
                    return Task.CompletedTask;
            }
        }
    }

    /// <summary>
    /// Opens what the button of the tapped banner points at.
    /// </summary>
    public class NavigateFromBannerButtonCommand : NavigateFromBannerCommand
    {
        public NavigateFromBannerButtonCommand(INavigationService navigationService, IConfigurationContainer<IgoSdkConfiguration> configurationContainer)
            : base(navigationService, configurationContainer)
        {
        }
    }

    /// <summary>
    /// Adds the tile's asset to the user's favourites on the server, or removes it; a guest is sent
    /// to log in.
    /// </summary>
    public class ToggleFavoriteCommand : AsyncCommand<AssetLiveData>
    {
        private readonly INavigationService navigationService;
        private readonly IUserManager userManager;
        private readonly BackendClient backendClient;

        public ToggleFavoriteCommand(INavigationService navigationService, IUserManager userManager, BackendClient backendClient)
        {
            this.navigationService = navigationService;
            this.userManager = userManager;
            this.backendClient = backendClient;
        }

        public override async Task ExecuteAsync(AssetLiveData parameter)
        {
            if (!userManager.IsLoggedIn)
            {
                await navigationService.NavigationPages.NavigateToAsync("Login");
                return;
            }

            await backendClient.SendAsync(parameter.IsFavorite ? HttpMethod.Delete : HttpMethod.Put, "api/favourites/" + Uri.EscapeDataString(parameter.Id), null);
            parameter.IsFavorite = !parameter.IsFavorite;
        }
    }
}
