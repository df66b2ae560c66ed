// Stand-in for ExoPlayer's player (com.google.android.exoplayer2.ExoPlayer): the interface, and a
// player instance that reports its position, duration and whether an ad is playing. Its other
// members are not used here and throw NotSupportedException.
using System;
using System.Reflection;

namespace Com.Google.Android.Exoplayer2
{
	public interface IExoPlayer : IPlayer
	{
	}

	public class StubExoPlayer : DispatchProxy
	{
		// Positions and durations in milliseconds, as ExoPlayer reports them.
		public long CurrentPosition { get; set; }
		public long Duration { get; set; } = C.TimeUnset;
		public bool IsPlayingAd { get; set; }

		// A player whose IExoPlayer members answer from this object.
		public static StubExoPlayer Create() => (StubExoPlayer) (object) Create<IExoPlayer, StubExoPlayer>();

		protected override object Invoke(MethodInfo targetMethod, object[] args)
		{
			switch (targetMethod.Name)
			{
				case "get_CurrentPosition": return CurrentPosition;
				case "get_Duration": return Duration;
				case "get_IsPlayingAd": return IsPlayingAd;
				default: throw new NotSupportedException(targetMethod.Name + " is not used by this stand-in.");
			}
		}
	}
}
