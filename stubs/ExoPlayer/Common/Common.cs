// Stand-in for the Java side of ExoPlayer's common module: the types that the binding and the
// ads plug-in name. They carry no media; C holds the one constant that is read.
namespace Com.Google.Android.Exoplayer2
{
	public sealed class C : Java.Lang.Object
	{
		// A time or duration that is not known (Java's Long.MIN_VALUE + 1).
		public const long TimeUnset = long.MinValue + 1;
	}

	public sealed class MediaItem : Java.Lang.Object
	{
		public sealed class AdsConfiguration : Java.Lang.Object
		{
		}

		public sealed class LiveConfiguration : Java.Lang.Object
		{
		}
	}

	public sealed class MediaMetadata : Java.Lang.Object
	{
	}

	public interface IPlayerListener : global::Android.Runtime.IJavaObject
	{
	}

	public sealed class PlayerCommands : Java.Lang.Object
	{
	}

	public abstract class Timeline : Java.Lang.Object
	{
	}

	public sealed class Tracks : Java.Lang.Object
	{
	}

	public sealed class PlaybackParameters : Java.Lang.Object
	{
	}

	public class PlaybackException : Java.Lang.Exception
	{
	}

	public sealed class DeviceInfo : Java.Lang.Object
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Audio
{
	public sealed class AudioAttributes : Java.Lang.Object
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Video
{
	public sealed class VideoSize : Java.Lang.Object
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Util
{
	public sealed class Size : Java.Lang.Object
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Trackselection
{
	public class TrackSelectionParameters : Java.Lang.Object
	{
	}
}

namespace Com.Google.Android.Exoplayer2.UI
{
	// What the player asks of the app to show ads: the view group that ads are drawn over.
	public interface IAdViewProvider : global::Android.Runtime.IJavaObject
	{
		global::Android.Views.ViewGroup AdViewGroup { get; }
	}
}
