using VellaTix.Sdk.Abstractions.Contracts.Messages;
using VellaTix.Sdk.Abstractions.LiveData;

namespace VellaTix.Sdk.Portable.Repositories.LiveData
{
    public interface ILiveDataRepository
    {
        /// <summary>
        /// The live state of the tile that the server gave.
        /// </summary>
        AssetLiveData GetAssetLiveData(TileResult tile);
    }

    public class LiveDataRepository : ILiveDataRepository
    {
        public AssetLiveData GetAssetLiveData(TileResult tile)
        {
            var banner = tile.Banner;
            return new AssetLiveData
            {
                Id = tile.Id,
                Codename = tile.Id,
                Type = tile.Type,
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
