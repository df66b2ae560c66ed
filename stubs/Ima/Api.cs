// Stand-in for the Java side of the IMA ads SDK (com.google.ads.interactivemedia.v3): the types
// that the binding names only as parameter and property types, and the ad event types. No ad
// server stands behind them.
namespace Com.Google.Ads.Interactivemedia.V3.Api
{
	// One shared instance per constant, so that the values compare by reference as Java's enum does.
	public sealed class AdEventAdEventType : Java.Lang.Object
	{
		AdEventAdEventType()
		{
		}

		public static AdEventAdEventType Loaded { get; } = new AdEventAdEventType();
		public static AdEventAdEventType ContentPauseRequested { get; } = new AdEventAdEventType();
		public static AdEventAdEventType Started { get; } = new AdEventAdEventType();
		public static AdEventAdEventType AdProgress { get; } = new AdEventAdEventType();
		public static AdEventAdEventType Midpoint { get; } = new AdEventAdEventType();
		public static AdEventAdEventType Paused { get; } = new AdEventAdEventType();
		public static AdEventAdEventType Resumed { get; } = new AdEventAdEventType();
		public static AdEventAdEventType Completed { get; } = new AdEventAdEventType();
		public static AdEventAdEventType ContentResumeRequested { get; } = new AdEventAdEventType();
		public static AdEventAdEventType AllAdsCompleted { get; } = new AdEventAdEventType();
		public static AdEventAdEventType AdBuffering { get; } = new AdEventAdEventType();
		public static AdEventAdEventType Skipped { get; } = new AdEventAdEventType();
		public static AdEventAdEventType Tapped { get; } = new AdEventAdEventType();
	}

	public sealed class AdError : Java.Lang.Exception
	{
	}

	public sealed class StreamRequestStreamFormat : Java.Lang.Object
	{
	}

	public sealed class FriendlyObstructionPurpose : Java.Lang.Object
	{
	}
}

namespace Com.Google.Ads.Interactivemedia.V3.Api.Player
{
	public sealed class AdMediaInfo : Java.Lang.Object
	{
	}

	public sealed class VideoProgressUpdate : Java.Lang.Object
	{
	}
}

namespace Com.Google.Ads.Interactivemedia.V3.Api.Signals
{
	public sealed class SecureSignals : Java.Lang.Object
	{
	}
}

namespace Com.Google.Ads.Interactivemedia.V3.Impl.Data
{
	public sealed class TestingConfiguration : Java.Lang.Object
	{
	}
}
