using VellaTix.Sdk.Abstractions.LiveData;

namespace VellaTix.Sdk.Abstractions.Services
{
    /// <summary>
    /// The video player that the play commands hand an asset's source to.
    /// </summary>
    public interface IVideoPlayer
    {
        /// <summary>
        /// The asset playing, or null.
        /// </summary>
        AssetLiveData Asset { get; }

        bool IsPlaying { get; }

        void Play(AssetLiveData asset, string url);
    }
}
