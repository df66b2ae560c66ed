// Stand-in for the video player, which is not in this tree: it plays what the play commands hand it
// (no video here: it prints the asset and its source) and says whether it is playing.
using System;
using VellaTix.Sdk.Abstractions.LiveData;
using VellaTix.Sdk.Abstractions.Services;

namespace Player
{
	public sealed class StandInPlayer : IVideoPlayer
	{
		public AssetLiveData Asset { get; private set; }

		public bool IsPlaying => Asset != null;

		public void Play(AssetLiveData asset, string url)
		{
			Asset = asset;
			Console.WriteLine($"Player: playing {asset.Title} from {url}");
		}
	}
}
