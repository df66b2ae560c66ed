/*
 * Binds the Java load-control contract that is consulted about buffering. It supplies an allocator
 * and a back-buffer duration, receives lifecycle notices (prepared, stopped, released) and the
 * chosen tracks, and answers yes or no on whether loading should continue and whether playback
 * should start. The interface holds no logic itself. Its answers come from the Java object it
 * wraps, or from a managed class implementing it and called from Java through the named handlers.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {
	/// <summary>
	/// The invoker named here wraps a Java load control when no managed implementation exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/LoadControl", "", "Com.Google.Android.Exoplayer2.ILoadControlInvoker")]
	public interface ILoadControl : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		global::Com.Google.Android.Exoplayer2.Upstream.IAllocator Allocator {
			[global::Android.Runtime.Register ("getAllocator", "()Lcom/google/android/exoplayer2/upstream/Allocator;", "GetGetAllocatorHandler:Com.Google.Android.Exoplayer2.ILoadControlInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}

		/// <summary>
		/// The back-buffer duration is returned as a Java long with signature ()J, and the
		/// interface has no setter for it.
		/// </summary>
		long BackBufferDurationUs {
			[global::Android.Runtime.Register ("getBackBufferDurationUs", "()J", "GetGetBackBufferDurationUsHandler:Com.Google.Android.Exoplayer2.ILoadControlInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}

		/// <summary>
		/// The three lifecycle notices take no arguments and return void.
		/// </summary>
		[global::Android.Runtime.Register ("onPrepared", "()V", "GetOnPreparedHandler:Com.Google.Android.Exoplayer2.ILoadControlInvoker, Dordenor.Player.Native.Droid.Core")]
		void OnPrepared ();

		[global::Android.Runtime.Register ("onReleased", "()V", "GetOnReleasedHandler:Com.Google.Android.Exoplayer2.ILoadControlInvoker, Dordenor.Player.Native.Droid.Core")]
		void OnReleased ();

		[global::Android.Runtime.Register ("onStopped", "()V", "GetOnStoppedHandler:Com.Google.Android.Exoplayer2.ILoadControlInvoker, Dordenor.Player.Native.Droid.Core")]
		void OnStopped ();

		/// <summary>
		/// The JNI signature takes a Renderer array, a TrackGroupArray and an ExoTrackSelection
		/// array, in that order. The two Java arrays are marshaled to .NET arrays of the bound
		/// interface types.
		/// </summary>
		[global::Android.Runtime.Register ("onTracksSelected", "([Lcom/google/android/exoplayer2/Renderer;Lcom/google/android/exoplayer2/source/TrackGroupArray;[Lcom/google/android/exoplayer2/trackselection/ExoTrackSelection;)V", "GetOnTracksSelected_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayLcom_google_android_exoplayer2_trackselection_ExoTrackSelection_Handler:Com.Google.Android.Exoplayer2.ILoadControlInvoker, Dordenor.Player.Native.Droid.Core")]
		void OnTracksSelected (global::Com.Google.Android.Exoplayer2.IRenderer[] renderers, global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray trackGroups, global::Com.Google.Android.Exoplayer2.Trackselection.IExoTrackSelection[] trackSelections);

		[global::Android.Runtime.Register ("retainBackBufferFromKeyframe", "()Z", "GetRetainBackBufferFromKeyframeHandler:Com.Google.Android.Exoplayer2.ILoadControlInvoker, Dordenor.Player.Native.Droid.Core")]
		bool RetainBackBufferFromKeyframe ();

		/// <summary>
		/// The signature (JJF)Z means two longs and a float in and a boolean out, with the .NET
		/// parameters in the same order.
		/// </summary>
		[global::Android.Runtime.Register ("shouldContinueLoading", "(JJF)Z", "GetShouldContinueLoading_JJFHandler:Com.Google.Android.Exoplayer2.ILoadControlInvoker, Dordenor.Player.Native.Droid.Core")]
		bool ShouldContinueLoading (long playbackPositionUs, long bufferedDurationUs, float playbackSpeed);

		/// <summary>
		/// The signature (JFZJ)Z orders the arguments as long, float, boolean, long, so the .NET
		/// parameters must keep that order to line up with the Java arguments.
		/// </summary>
		[global::Android.Runtime.Register ("shouldStartPlayback", "(JFZJ)Z", "GetShouldStartPlayback_JFZJHandler:Com.Google.Android.Exoplayer2.ILoadControlInvoker, Dordenor.Player.Native.Droid.Core")]
		bool ShouldStartPlayback (long bufferedDurationUs, float playbackSpeed, bool rebuffering, long targetLiveOffsetUs);
	}
}
