// Stand-in for the Java side of ExoPlayer's core module: the types that the binding names only as
// parameter and return types. They carry no media.
namespace Com.Google.Android.Exoplayer2
{
	/// <summary>
	/// Empty here, whereas ExoPlayer's Format carries a track's MIME type, codecs, bitrate and, for
	/// video, width and height; nothing in this stub can read those.
	/// </summary>
	public sealed class Format : Java.Lang.Object
	{
	}

	public sealed class FormatHolder : Java.Lang.Object
	{
	}

	public sealed class SeekParameters : Java.Lang.Object
	{
	}

	public sealed class RendererConfiguration : Java.Lang.Object
	{
	}

	public sealed class PlayerMessage : Java.Lang.Object
	{
		public interface ITarget : global::Android.Runtime.IJavaObject
		{
		}
	}
}

namespace Com.Google.Android.Exoplayer2.Analytics
{
	public sealed class PlayerId : Java.Lang.Object
	{
	}

	public interface IAnalyticsListener : global::Android.Runtime.IJavaObject
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Audio
{
	public sealed class AuxEffectInfo : Java.Lang.Object
	{
	}

	public interface IAudioRendererEventListener : global::Android.Runtime.IJavaObject
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Decoder
{
	public sealed class CryptoInfo : Java.Lang.Object
	{
	}

	public interface ICryptoConfig : global::Android.Runtime.IJavaObject
	{
	}

	public class DecoderInputBuffer : Java.Lang.Object
	{
	}

	public sealed class DecoderCounters : Java.Lang.Object
	{
	}

	public sealed class DecoderReuseEvaluation : Java.Lang.Object
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Drm
{
	public interface IDrmSessionEventListener : global::Android.Runtime.IJavaObject
	{
	}

	public class DrmSessionEventListenerEventDispatcher : Java.Lang.Object
	{
	}

	public class DrmSessionDrmSessionException : Java.IO.IOException
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Mediacodec
{
	public sealed class MediaCodecInfo : Java.Lang.Object
	{
	}

	public sealed class MediaCodecAdapterConfiguration : Java.Lang.Object
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Metadata
{
	public sealed class Metadata : Java.Lang.Object
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Offline
{
	public sealed class StreamKey : Java.Lang.Object
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Source
{
	public interface IMediaSourceEventListener : global::Android.Runtime.IJavaObject
	{
	}

	public sealed class MediaSourceMediaPeriodId : Java.Lang.Object
	{
	}

	/// <summary>
	/// ExoPlayer's TrackGroup holds the Formats of tracks that carry the same content, with a
	/// length and an index lookup; this empty stub holds none of that.
	/// </summary>
	public sealed class TrackGroup : Java.Lang.Object
	{
	}

	public sealed class TrackGroupArray : Java.Lang.Object
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Source.Ads
{
	public sealed class AdsMediaSource : Java.Lang.Object
	{
	}

	public interface IAdsLoaderEventListener : global::Android.Runtime.IJavaObject
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Source.Chunk
{
	public abstract class MediaChunk : Java.Lang.Object
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Text
{
	public sealed class CueGroup : Java.Lang.Object
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Trackselection
{
	public sealed class ExoTrackSelectionDefinition : Java.Lang.Object
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Upstream
{
	public sealed class Allocation : Java.Lang.Object
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Video
{
	public interface IVideoRendererEventListener : global::Android.Runtime.IJavaObject
	{
	}
}
