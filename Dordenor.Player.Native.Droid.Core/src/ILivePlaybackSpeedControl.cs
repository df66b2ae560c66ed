/*
 * Binds the Java contract for tuning playback speed during live playback. It exposes a target live
 * offset, computes an adjusted speed from the current live offset and buffered duration, and
 * accepts a live configuration, an offset override and rebuffer notices. Every time value crosses
 * JNI as a Java long, and the speed crosses as a Java float.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/LivePlaybackSpeedControl", "", "Com.Google.Android.Exoplayer2.ILivePlaybackSpeedControlInvoker")]
	public interface ILivePlaybackSpeedControl : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The target offset is read-only here, with signature ()J. Values passed to
		/// SetLiveConfiguration and SetTargetLiveOffsetOverrideUs are the only inputs this
		/// interface offers for it.
		/// </summary>
		long TargetLiveOffsetUs {
			[global::Android.Runtime.Register ("getTargetLiveOffsetUs", "()J", "GetGetTargetLiveOffsetUsHandler:Com.Google.Android.Exoplayer2.ILivePlaybackSpeedControlInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}

		/// <summary>
		/// The signature (JJ)F means two longs in and one float out. The .NET parameter order must
		/// stay aligned with it, and the implementing object computes the result.
		/// </summary>
		[global::Android.Runtime.Register ("getAdjustedPlaybackSpeed", "(JJ)F", "GetGetAdjustedPlaybackSpeed_JJHandler:Com.Google.Android.Exoplayer2.ILivePlaybackSpeedControlInvoker, Dordenor.Player.Native.Droid.Core")]
		float GetAdjustedPlaybackSpeed (long liveOffsetUs, long bufferedDurationUs);

		/// <summary>
		/// This method takes no arguments and returns void, so it only signals an event to the
		/// implementation.
		/// </summary>
		[global::Android.Runtime.Register ("notifyRebuffer", "()V", "GetNotifyRebufferHandler:Com.Google.Android.Exoplayer2.ILivePlaybackSpeedControlInvoker, Dordenor.Player.Native.Droid.Core")]
		void NotifyRebuffer ();

		[global::Android.Runtime.Register ("setLiveConfiguration", "(Lcom/google/android/exoplayer2/MediaItem$LiveConfiguration;)V", "GetSetLiveConfiguration_Lcom_google_android_exoplayer2_MediaItem_LiveConfiguration_Handler:Com.Google.Android.Exoplayer2.ILivePlaybackSpeedControlInvoker, Dordenor.Player.Native.Droid.Core")]
		void SetLiveConfiguration (global::Com.Google.Android.Exoplayer2.MediaItem.LiveConfiguration liveConfiguration);

		/// <summary>
		/// This method takes one long and returns void, and how it combines with
		/// SetLiveConfiguration is decided by the implementation.
		/// </summary>
		[global::Android.Runtime.Register ("setTargetLiveOffsetOverrideUs", "(J)V", "GetSetTargetLiveOffsetOverrideUs_JHandler:Com.Google.Android.Exoplayer2.ILivePlaybackSpeedControlInvoker, Dordenor.Player.Native.Droid.Core")]
		void SetTargetLiveOffsetOverrideUs (long liveOffsetUs);
	}
}
