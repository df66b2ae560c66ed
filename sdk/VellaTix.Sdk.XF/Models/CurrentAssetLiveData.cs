/*
 * Extends the tile data of AssetLiveData with what an asset page shows: titles, play and cast
 * flags, image data, descriptions, people and four related asset collections. Each property keeps
 * a private field and writes through the inherited Set, and none is computed from another.
 */
using System.Collections;
using VellaTix.Sdk.Abstractions.Data;
using VellaTix.Sdk.Abstractions.LiveData;

namespace VellaTix.Sdk.XF.Models
{
    /// <summary>
    /// The asset of an asset page, with what the page shows beside its tile data.
    /// </summary>
    public class CurrentAssetLiveData : AssetLiveData
    {
        private string orginalTitle;
        /// <summary>
        /// IsBlackouted and CanWatch are separate flags; nothing here derives one from the other.
        /// </summary>
        private bool isBlackouted;
        private bool canWatch;
        /// <summary>
        /// IsCasting is a plain stored flag; it changes only when a caller sets it.
        /// </summary>
        private bool isCasting;
        private string assetImageUrl;
        /// <summary>
        /// Nullable, so a height that was never set (null) is told apart from a height of 0.
        /// </summary>
        private double? assetImageHeight;
        private string assetCategoryImage;
        private string imageDescription;
        private string episodeToPlayDescription;
        /// <summary>
        /// A non-generic IEnumerable, so a sequence of any element type can be given.
        /// </summary>
        private IEnumerable peopleList;
        /// <summary>
        /// The four collections start null, unlike SectionLiveData.Tiles, which starts as an empty
        /// collection; a DordenorGridView bound to one of them shows no views until it is set.
        /// </summary>
        private ThreadSafeObservableCollection<AssetLiveData> nextAssets;
        private ThreadSafeObservableCollection<AssetLiveData> recommendedAssets;
        private ThreadSafeObservableCollection<AssetLiveData> photoGalleryLiveData;
        private ThreadSafeObservableCollection<AssetLiveData> additionalVideos;

        public string OrginalTitle
        {
            get => orginalTitle;
            set => Set(ref orginalTitle, value);
        }

        public bool IsBlackouted
        {
            get => isBlackouted;
            set => Set(ref isBlackouted, value);
        }

        public bool CanWatch
        {
            get => canWatch;
            set => Set(ref canWatch, value);
        }

        public bool IsCasting
        {
            get => isCasting;
            set => Set(ref isCasting, value);
        }

        public string AssetImageUrl
        {
            get => assetImageUrl;
            set => Set(ref assetImageUrl, value);
        }

        public double? AssetImageHeight
        {
            get => assetImageHeight;
            set => Set(ref assetImageHeight, value);
        }

        public string AssetCategoryImage
        {
            get => assetCategoryImage;
            set => Set(ref assetCategoryImage, value);
        }

        public string ImageDescription
        {
            get => imageDescription;
            set => Set(ref imageDescription, value);
        }

        public string EpisodeToPlayDescription
        {
            get => episodeToPlayDescription;
            set => Set(ref episodeToPlayDescription, value);
        }

        public IEnumerable PeopleList
        {
            get => peopleList;
            set => Set(ref peopleList, value);
        }

        public ThreadSafeObservableCollection<AssetLiveData> NextAssets
        {
            get => nextAssets;
            set => Set(ref nextAssets, value);
        }

        public ThreadSafeObservableCollection<AssetLiveData> RecommendedAssets
        {
            get => recommendedAssets;
            set => Set(ref recommendedAssets, value);
        }

        public ThreadSafeObservableCollection<AssetLiveData> PhotoGalleryLiveData
        {
            get => photoGalleryLiveData;
            set => Set(ref photoGalleryLiveData, value);
        }

        public ThreadSafeObservableCollection<AssetLiveData> AdditionalVideos
        {
            get => additionalVideos;
            set => Set(ref additionalVideos, value);
        }
    }
}
