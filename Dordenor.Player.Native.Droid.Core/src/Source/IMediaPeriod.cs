/*
 * Binds ExoPlayer's MediaPeriod and its Callback. IMediaPeriod extends ISequenceableLoader and
 * redeclares BufferedPositionUs, IsLoading, NextLoadPositionUs, ContinueLoading and
 * ReevaluateBuffer, with connectors pointing at IMediaPeriodInvoker. Prepare takes an
 * IMediaPeriodCallback, whose OnPrepared reports the period back. That callback extends
 * ISequenceableLoaderCallback and so also carries the continue-loading request. Positions are Java
 * longs in microseconds throughout.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source
{
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/MediaPeriod", "", "Com.Google.Android.Exoplayer2.Source.IMediaPeriodInvoker")]
	public interface IMediaPeriod : global::Com.Google.Android.Exoplayer2.Source.ISequenceableLoader, IJavaObject {
		/// <summary>
		/// This is the same Java getter as ISequenceableLoader.BufferedPositionUs, so one public
		/// property in an implementing class satisfies both interfaces.
		/// </summary>
		long BufferedPositionUs {
			[Register ("getBufferedPositionUs", "()J", "GetGetBufferedPositionUsHandler:Com.Google.Android.Exoplayer2.Source.IMediaPeriodInvoker, Dordenor.Player.Native.Droid.Core")] get;
		}

		bool IsLoading {
			[Register ("isLoading", "()Z", "GetIsLoadingHandler:Com.Google.Android.Exoplayer2.Source.IMediaPeriodInvoker, Dordenor.Player.Native.Droid.Core")] get;
		}

		long NextLoadPositionUs {
			[Register ("getNextLoadPositionUs", "()J", "GetGetNextLoadPositionUsHandler:Com.Google.Android.Exoplayer2.Source.IMediaPeriodInvoker, Dordenor.Player.Native.Droid.Core")] get;
		}

		global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray TrackGroups {
			[Register ("getTrackGroups", "()Lcom/google/android/exoplayer2/source/TrackGroupArray;", "GetGetTrackGroupsHandler:Com.Google.Android.Exoplayer2.Source.IMediaPeriodInvoker, Dordenor.Player.Native.Droid.Core")] get;
		}

		[Register ("continueLoading", "(J)Z", "GetContinueLoading_JHandler:Com.Google.Android.Exoplayer2.Source.IMediaPeriodInvoker, Dordenor.Player.Native.Droid.Core")]
		bool ContinueLoading (long positionUs);

		/// <summary>
		/// Signature (JZ)V: a long position and a boolean toKeyframe flag, with no result.
		/// </summary>
		[Register ("discardBuffer", "(JZ)V", "GetDiscardBuffer_JZHandler:Com.Google.Android.Exoplayer2.Source.IMediaPeriodInvoker, Dordenor.Player.Native.Droid.Core")]
		void DiscardBuffer (long positionUs, bool toKeyframe);

		/// <summary>
		/// Returns the long position to seek to after seekParameters has been applied to
		/// positionUs.
		/// </summary>
		[Register ("getAdjustedSeekPositionUs", "(JLcom/google/android/exoplayer2/SeekParameters;)J", "GetGetAdjustedSeekPositionUs_JLcom_google_android_exoplayer2_SeekParameters_Handler:Com.Google.Android.Exoplayer2.Source.IMediaPeriodInvoker, Dordenor.Player.Native.Droid.Core")]
		long GetAdjustedSeekPositionUs (long positionUs, global::Com.Google.Android.Exoplayer2.SeekParameters seekParameters);

		/// <summary>
		/// Returns void; any prepare error reaches the C# caller as a thrown Java exception.
		/// </summary>
		[Register ("maybeThrowPrepareError", "()V", "GetMaybeThrowPrepareErrorHandler:Com.Google.Android.Exoplayer2.Source.IMediaPeriodInvoker, Dordenor.Player.Native.Droid.Core")]
		void MaybeThrowPrepareError ();

		/// <summary>
		/// The callback object is handed to Java, so a managed implementation must derive from
		/// Java.Lang.Object to satisfy IJavaObject.
		/// </summary>
		[Register ("prepare", "(Lcom/google/android/exoplayer2/source/MediaPeriod$Callback;J)V", "GetPrepare_Lcom_google_android_exoplayer2_source_MediaPeriod_Callback_JHandler:Com.Google.Android.Exoplayer2.Source.IMediaPeriodInvoker, Dordenor.Player.Native.Droid.Core")]
		void Prepare (global::Com.Google.Android.Exoplayer2.Source.IMediaPeriodCallback callback, long positionUs);

		[Register ("readDiscontinuity", "()J", "GetReadDiscontinuityHandler:Com.Google.Android.Exoplayer2.Source.IMediaPeriodInvoker, Dordenor.Player.Native.Droid.Core")]
		long ReadDiscontinuity ();

		[Register ("reevaluateBuffer", "(J)V", "GetReevaluateBuffer_JHandler:Com.Google.Android.Exoplayer2.Source.IMediaPeriodInvoker, Dordenor.Player.Native.Droid.Core")]
		void ReevaluateBuffer (long positionUs);

		/// <summary>
		/// Takes and returns a long; the returned position can differ from the requested one.
		/// </summary>
		[Register ("seekToUs", "(J)J", "GetSeekToUs_JHandler:Com.Google.Android.Exoplayer2.Source.IMediaPeriodInvoker, Dordenor.Player.Native.Droid.Core")]
		long SeekToUs (long positionUs);

		/// <summary>
		/// The four arrays line up by index, so selections[i], mayRetainStreamFlags[i], streams[i]
		/// and streamResetFlags[i] describe the same slot. streams and streamResetFlags are outputs
		/// the Java method fills in, and the long result is a position.
		/// </summary>
		[Register ("selectTracks", "([Lcom/google/android/exoplayer2/trackselection/ExoTrackSelection;[Z[Lcom/google/android/exoplayer2/source/SampleStream;[ZJ)J", "GetSelectTracks_arrayLcom_google_android_exoplayer2_trackselection_ExoTrackSelection_arrayZarrayLcom_google_android_exoplayer2_source_SampleStream_arrayZJHandler:Com.Google.Android.Exoplayer2.Source.IMediaPeriodInvoker, Dordenor.Player.Native.Droid.Core")]
		long SelectTracks (global::Com.Google.Android.Exoplayer2.Trackselection.IExoTrackSelection[] selections, bool[] mayRetainStreamFlags, global::Com.Google.Android.Exoplayer2.Source.ISampleStream[] streams, bool[] streamResetFlags, long positionUs);

	}

	/// <summary>
	/// Extending ISequenceableLoaderCallback means implementers also receive
	/// OnContinueLoadingRequested, which takes Java.Lang.Object rather than IMediaPeriod.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/MediaPeriod$Callback", "", "Com.Google.Android.Exoplayer2.Source.IMediaPeriodCallbackInvoker")]
	public interface IMediaPeriodCallback : global::Com.Google.Android.Exoplayer2.Source.ISequenceableLoaderCallback, IJavaObject {

		/// <summary>
		/// Receives the prepared period, from which TrackGroups can then be read.
		/// </summary>
		[Register ("onPrepared", "(Lcom/google/android/exoplayer2/source/MediaPeriod;)V", "GetOnPrepared_Lcom_google_android_exoplayer2_source_MediaPeriod_Handler:Com.Google.Android.Exoplayer2.Source.IMediaPeriodCallbackInvoker, Dordenor.Player.Native.Droid.Core")]
		void OnPrepared (global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod mediaPeriod);

	}
}
