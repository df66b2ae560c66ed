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
    /// <summary>
    /// Plays the tile's asset: a guest is sent to log in; the server gives the player the asset's
    /// source unless the user has no right to it, and then nothing plays.
    /// </summary>
    public class PlayAssetCommand : AsyncCommand<AssetLiveData>
    {
        private readonly INavigationService navigationService;
        private readonly IUserManager userManager;
        private readonly IPageApiService pageApiService;
        private readonly IVideoPlayer videoPlayer;

        public PlayAssetCommand(INavigationService navigationService, IUserManager userManager, IPageApiService pageApiService, IVideoPlayer videoPlayer)
        {
            this.navigationService = navigationService;
            this.userManager = userManager;
            this.pageApiService = pageApiService;
            this.videoPlayer = videoPlayer;
        }

        public override async Task ExecuteAsync(AssetLiveData parameter)
        {
            if (!userManager.IsLoggedIn)
            {
                await navigationService.NavigationPages.NavigateToAsync("Login");
                return;
            }

            parameter.IsPlayClicked = true;
            try
            {
                var source = await pageApiService.GetPlaybackSourceAsync(parameter.Id);
                if (videoPlayer.Asset != null)
                    videoPlayer.Asset.IsBeingWatched = false;
                videoPlayer.Play(parameter, source.Url);
                parameter.IsBeingWatched = videoPlayer.IsPlaying;
            }
            catch (BackendException e) when (e.StatusCode == 403)
            {
                // No right to the asset: its buy button stays.
            }
            finally
            {
                parameter.IsPlayClicked = false;
            }
        }
    }

    /// <summary>
    /// Plays the tapped episode of a series.
    /// </summary>
    public class PlayEpisodeCommand : PlayAssetCommand
    {
        public PlayEpisodeCommand(INavigationService navigationService, IUserManager userManager, IPageApiService pageApiService, IVideoPlayer videoPlayer)
            : base(navigationService, userManager, pageApiService, videoPlayer)
        {
        }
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
