/*
 * Turns a tile from the server into the live data that the pages bind to, computing every field
 * from the tile alone with no stored state.
 */
using VellaTix.Sdk.Abstractions.Contracts.Messages;
using VellaTix.Sdk.Abstractions.Data;
using VellaTix.Sdk.Abstractions.LiveData;

namespace VellaTix.Sdk.Portable.Repositories.LiveData
{
    public interface ILiveDataRepository
    {
        /// <summary>
        /// The live state of the tile that the server gave.
        /// </summary>
        AssetLiveData GetAssetLiveData(TileResult tile);

        /// <summary>
        /// The same, as the live data type asked for (e.g. an asset page's asset).
        /// </summary>
        T GetAssetLiveData<T>(TileResult tile) where T : AssetLiveData, new();
    }

    public class LiveDataRepository : ILiveDataRepository
    {
        public AssetLiveData GetAssetLiveData(TileResult tile) => GetAssetLiveData<AssetLiveData>(tile);

        public T GetAssetLiveData<T>(TileResult tile) where T : AssetLiveData, new()
        {
            // The tile must not be null. Its banner may be null, in which case no banner data is
            // built and the gradient is hidden.
            var banner = tile.Banner;
            // Type "chn" maps to Channel, "prg" to Live and anything else to Vod. A tile with a
            // start time shows its subtitle as PreChannelDescription and the time in local HH:mm,
            // for example 20:15. Without a start time, Title "News" and Subtitle "Late" give
            // "News, Late". The button is enabled only when it has text. Any property that T adds
            // keeps the value new() gives it.
            return new T
            {
                Id = tile.Id,
                Codename = tile.Codename,
                Type = tile.Type,
                AssetType = tile.Type == "chn" ? AssetType.Channel : tile.Type == "prg" ? AssetType.Live : AssetType.Vod,
                Title = tile.Title,
                TitleWithSubtitle = string.IsNullOrEmpty(tile.Subtitle) || tile.StartTime != null ? tile.Title : tile.Title + ", " + tile.Subtitle,
                GenreWithSeasonEpisode = tile.Genre,
                Description = tile.Description,
                NewImagePhotoUrl = tile.ImageUrl,
                IsPreChannelDescriptionVisible = tile.StartTime != null,
                PreChannelDescription = tile.StartTime != null ? tile.Subtitle : null,
                StartTime = tile.StartTime?.ToLocalTime().ToString("HH:mm"),
                IsFavorite = tile.IsFavorite,
                IsGradientVisible = banner != null,
                BannerLiveData = banner == null ? null : new BannerLiveData
                {
                    Title = banner.Title,
                    Text = banner.Text,
                    ImageUrl = banner.ImageUrl,
                    ImageUrlUncropped = banner.ImageUrl,
                    ButtonText = banner.ButtonText,
                    ButtonEnabled = !string.IsNullOrEmpty(banner.ButtonText),
                    LinkType = banner.LinkType,
                    LinkId = banner.LinkId
                }
            };
        }
    }
}
