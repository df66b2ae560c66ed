using VellaTix.Sdk.Abstractions.Data;
using VellaTix.Sdk.Abstractions.Models;

namespace VellaTix.Sdk.Abstractions.LiveData
{
    /// <summary>
    /// The live state of an asset shown by a tile: what it is, its texts and images, and whether
    /// it is on now, being watched or playable.
    /// </summary>
    public class AssetLiveData : BaseModel
    {
        private string id;
        private string codename;
        private string title;
        private AssetType assetType;
        private string type;
        private ChannelLiveData channelLiveData;
        private BannerLiveData bannerLiveData;
        private bool canPlay;
        private bool isCurrent;
        private bool isBeingWatched;
        private bool isPlayClicked;
        private bool isGradientVisible;
        private bool isLastItem;
        private bool isTitleLogoVisible;
        private string description;
        private string titleDescription;
        private string dateDescription;
        private string hourOnChannelDescription;
        private string episodeWithTitleAndSubtitle;
        private string newImagePhotoUrl;
        private string tileCategoryImage;
        private string tileTitleLogoUrl;
        private int playButtonTypeRealmValue;
        private double progressNormalized;
        private double continueWatchingProgressPercent;
        private double tileWidth;
        private double tileHeight;
        private string titleWithSubtitle;
        private string genreWithSeasonEpisode;
        private bool isFavorite;
        private bool isPreChannelDescriptionVisible;
        private string preChannelDescription;
        private string startTime;
        private bool isPlayVisible;
        private bool isAllowedInPackage;

        public string Id { get => id; set => Set(ref id, value); }

        public string Codename { get => codename; set => Set(ref codename, value); }

        public string Title { get => title; set => Set(ref title, value); }

        public AssetType AssetType { get => assetType; set => Set(ref assetType, value); }

        /// <summary>
        /// The asset's type code as the tiles compare it, e.g. "chn" for a channel.
        /// </summary>
        public string Type { get => type; set => Set(ref type, value); }

        public ChannelLiveData ChannelLiveData { get => channelLiveData; set => Set(ref channelLiveData, value); }

        public BannerLiveData BannerLiveData { get => bannerLiveData; set => Set(ref bannerLiveData, value); }

        public bool CanPlay { get => canPlay; set => Set(ref canPlay, value); }

        public bool IsCurrent { get => isCurrent; set => Set(ref isCurrent, value); }

        public bool IsBeingWatched { get => isBeingWatched; set => Set(ref isBeingWatched, value); }

        public bool IsPlayClicked { get => isPlayClicked; set => Set(ref isPlayClicked, value); }

        public bool IsGradientVisible { get => isGradientVisible; set => Set(ref isGradientVisible, value); }

        public bool IsLastItem { get => isLastItem; set => Set(ref isLastItem, value); }

        public bool IsTitleLogoVisible { get => isTitleLogoVisible; set => Set(ref isTitleLogoVisible, value); }

        public string Description { get => description; set => Set(ref description, value); }

        public string TitleDescription { get => titleDescription; set => Set(ref titleDescription, value); }

        public string DateDescription { get => dateDescription; set => Set(ref dateDescription, value); }

        public string HourOnChannelDescription { get => hourOnChannelDescription; set => Set(ref hourOnChannelDescription, value); }

        public string EpisodeWithTitleAndSubtitle { get => episodeWithTitleAndSubtitle; set => Set(ref episodeWithTitleAndSubtitle, value); }

        public string NewImagePhotoUrl { get => newImagePhotoUrl; set => Set(ref newImagePhotoUrl, value); }

        public string TileCategoryImage { get => tileCategoryImage; set => Set(ref tileCategoryImage, value); }

        public string TileTitleLogoUrl { get => tileTitleLogoUrl; set => Set(ref tileTitleLogoUrl, value); }

        /// <summary>
        /// The stored number of the play button's kind.
        /// </summary>
        public int PlayButtonTypeRealmValue { get => playButtonTypeRealmValue; set => Set(ref playButtonTypeRealmValue, value); }

        /// <summary>
        /// How far the asset has run, from 0 to 1.
        /// </summary>
        public double ProgressNormalized { get => progressNormalized; set => Set(ref progressNormalized, value); }

        /// <summary>
        /// How much of the asset the user has watched, in percent (0 to 100). Added by zalmero-xf.
        /// </summary>
        public double ContinueWatchingProgressPercent { get => continueWatchingProgressPercent; set => Set(ref continueWatchingProgressPercent, value); }

        public double TileWidth { get => tileWidth; set => Set(ref tileWidth, value); }

        public double TileHeight { get => tileHeight; set => Set(ref tileHeight, value); }

        /// <summary>
        /// The title line of a tile: the title, and the subtitle after it when there is one.
        /// </summary>
        public string TitleWithSubtitle { get => titleWithSubtitle; set => Set(ref titleWithSubtitle, value); }

        /// <summary>
        /// The second line of a tile: the genre (with the season and episode of an episode).
        /// </summary>
        public string GenreWithSeasonEpisode { get => genreWithSeasonEpisode; set => Set(ref genreWithSeasonEpisode, value); }

        public bool IsFavorite { get => isFavorite; set => Set(ref isFavorite, value); }

        /// <summary>
        /// Whether a programme's tile shows its channel and start time over its image.
        /// </summary>
        public bool IsPreChannelDescriptionVisible { get => isPreChannelDescriptionVisible; set => Set(ref isPreChannelDescriptionVisible, value); }

        public string PreChannelDescription { get => preChannelDescription; set => Set(ref preChannelDescription, value); }

        /// <summary>
        /// A programme's start time as the tile shows it.
        /// </summary>
        public string StartTime { get => startTime; set => Set(ref startTime, value); }

        public bool IsPlayVisible { get => isPlayVisible; set => Set(ref isPlayVisible, value); }

        /// <summary>
        /// Whether the user's package holds the asset.
        /// </summary>
        public bool IsAllowedInPackage { get => isAllowedInPackage; set => Set(ref isAllowedInPackage, value); }
    }

    /// <summary>
    /// The channel an asset is on.
    /// </summary>
    public class ChannelLiveData
    {
        public string Id { get; set; }

        public string Codename { get; set; }
    }

    /// <summary>
    /// A banner's texts, image and button.
    /// </summary>
    public class BannerLiveData : BaseModel
    {
        private string title;
        private string text;
        private string template;
        private string imageUrl;
        private string imageUrlUncropped;
        private double imageWidth;
        private double imageHeight;
        private bool showHeader;
        private bool buttonEnabled;
        private string buttonText;
        private string linkType;
        private string linkId;

        public string Title { get => title; set => Set(ref title, value); }

        public string Text { get => text; set => Set(ref text, value); }

        public string Template { get => template; set => Set(ref template, value); }

        public string ImageUrl { get => imageUrl; set => Set(ref imageUrl, value); }

        public string ImageUrlUncropped { get => imageUrlUncropped; set => Set(ref imageUrlUncropped, value); }

        public double ImageWidth { get => imageWidth; set => Set(ref imageWidth, value); }

        public double ImageHeight { get => imageHeight; set => Set(ref imageHeight, value); }

        public bool ShowHeader { get => showHeader; set => Set(ref showHeader, value); }

        public bool ButtonEnabled { get => buttonEnabled; set => Set(ref buttonEnabled, value); }

        public string ButtonText { get => buttonText; set => Set(ref buttonText, value); }

        /// <summary>
        /// What a tap on the banner opens: "asset" or "section", and its id.
        /// </summary>
        public string LinkType { get => linkType; set => Set(ref linkType, value); }

        public string LinkId { get => linkId; set => Set(ref linkId, value); }
    }
}
