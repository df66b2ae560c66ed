/*
 * Binds the Java MediaClock, a source of playback position together with the playback parameters
 * that control how fast that position advances. The getter and setter of PlaybackParameters are
 * registered separately, to getPlaybackParameters and setPlaybackParameters, each with its own
 * handler on IMediaClockInvoker.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Util
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.util']/interface[@name='MediaClock']"
	[Register ("com/google/android/exoplayer2/util/MediaClock", "", "Com.Google.Android.Exoplayer2.Util.IMediaClockInvoker")]
	public interface IMediaClock : global::Android.Runtime.IJavaObject
	{
		
		/// <summary>
		/// Nullable in both directions. A clock need not adopt a value exactly as it was set, so
		/// read the property back after setting it to learn the parameters actually in effect.
		/// </summary>
		PlaybackParameters? PlaybackParameters {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.util']/interface[@name='MediaClock']/method[@name='getPlaybackParameters' and count(parameter)=0]"
			[Register ("getPlaybackParameters", "()Lcom/google/android/exoplayer2/PlaybackParameters;", "GetGetPlaybackParametersHandler:Com.Google.Android.Exoplayer2.Util.IMediaClockInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.util']/interface[@name='MediaClock']/method[@name='setPlaybackParameters' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.PlaybackParameters']]"
			[Register ("setPlaybackParameters", "(Lcom/google/android/exoplayer2/PlaybackParameters;)V", "GetSetPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_Handler:Com.Google.Android.Exoplayer2.Util.IMediaClockInvoker, Dordenor.Player.Native.Droid.Core")]
			set;
		}
		
		/// <summary>
		/// The current position as a Java long (signature ()J), read through getPositionUs. Only a
		/// getter is registered, so the position cannot be set through this interface.
		/// </summary>
		long PositionUs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.util']/interface[@name='MediaClock']/method[@name='getPositionUs' and count(parameter)=0]"
			[Register ("getPositionUs", "()J", "GetGetPositionUsHandler:Com.Google.Android.Exoplayer2.Util.IMediaClockInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}
		
	}
}
