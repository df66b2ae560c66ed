using System;
using System.Threading.Tasks;
using VellaTix.Sdk.Abstractions.LiveData;
using VellaTix.Sdk.Portable.Commands;

namespace VellaTix.Sdk.XF.Commands
{
    // Commands of the tiles; they play assets or open what a banner points at, which the player and
    // the asset pages of a later issue provide.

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
    /// Opens what the tapped banner points at.
    /// </summary>
    public class NavigateFromBannerCommand : AsyncCommand<AssetLiveData>
    {
        public override Task ExecuteAsync(AssetLiveData parameter) => throw new NotImplementedException();
    }

    /// <summary>
    /// Opens what the button of the tapped banner points at.
    /// </summary>
    public class NavigateFromBannerButtonCommand : AsyncCommand<AssetLiveData>
    {
        public override Task ExecuteAsync(AssetLiveData parameter) => throw new NotImplementedException();
    }

    /// <summary>
    /// Adds the tile's asset to the user's favourites, or removes it.
    /// </summary>
    public class ToggleFavoriteCommand : AsyncCommand<AssetLiveData>
    {
        public override Task ExecuteAsync(AssetLiveData parameter) => throw new NotImplementedException();
    }
}
