/*
 * Binds ExoPlayer's MediaSource together with its nested MediaSourceCaller callback and its
 * Factory. A factory turns a MediaItem into an IMediaSource. A caller then passes itself to
 * PrepareSource, Enable, Disable and ReleaseSource, and learns through OnSourceInfoRefreshed when
 * the source publishes a Timeline. Event and DRM listeners are added together with an Android
 * Handler and removed by passing the same listener object back.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source
{
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/MediaSource", "", "Com.Google.Android.Exoplayer2.Source.IMediaSourceInvoker")]
	public interface IMediaSource : IJavaObject {
		/// <summary>
		/// Read-only access to the MediaItem this source plays.
		/// </summary>
		global::Com.Google.Android.Exoplayer2.MediaItem MediaItem {
			[Register ("getMediaItem", "()Lcom/google/android/exoplayer2/MediaItem;", "GetGetMediaItemHandler:Com.Google.Android.Exoplayer2.Source.IMediaSourceInvoker, Dordenor.Player.Native.Droid.Core")] get;
		}

		/// <summary>
		/// The Java signature takes the Handler first and the listener second; the Handler's thread
		/// receives the DRM session events.
		/// </summary>
		[Register ("addDrmEventListener", "(Landroid/os/Handler;Lcom/google/android/exoplayer2/drm/DrmSessionEventListener;)V", "GetAddDrmEventListener_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DrmSessionEventListener_Handler:Com.Google.Android.Exoplayer2.Source.IMediaSourceInvoker, Dordenor.Player.Native.Droid.Core")]
		void AddDrmEventListener (global::Android.OS.Handler handler, global::Com.Google.Android.Exoplayer2.Drm.IDrmSessionEventListener eventListener);

		/// <summary>
		/// Same Handler-then-listener order as AddDrmEventListener, but for
		/// IMediaSourceEventListener.
		/// </summary>
		[Register ("addEventListener", "(Landroid/os/Handler;Lcom/google/android/exoplayer2/source/MediaSourceEventListener;)V", "GetAddEventListener_Landroid_os_Handler_Lcom_google_android_exoplayer2_source_MediaSourceEventListener_Handler:Com.Google.Android.Exoplayer2.Source.IMediaSourceInvoker, Dordenor.Player.Native.Droid.Core")]
		void AddEventListener (global::Android.OS.Handler handler, global::Com.Google.Android.Exoplayer2.Source.IMediaSourceEventListener eventListener);

		/// <summary>
		/// Enable and Disable take a caller of the same type that PrepareSource receives.
		/// </summary>
		[Register ("disable", "(Lcom/google/android/exoplayer2/source/MediaSource$MediaSourceCaller;)V", "GetDisable_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_Handler:Com.Google.Android.Exoplayer2.Source.IMediaSourceInvoker, Dordenor.Player.Native.Droid.Core")]
		void Disable (global::Com.Google.Android.Exoplayer2.Source.IMediaSourceMediaSourceCaller caller);

		[Register ("enable", "(Lcom/google/android/exoplayer2/source/MediaSource$MediaSourceCaller;)V", "GetEnable_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_Handler:Com.Google.Android.Exoplayer2.Source.IMediaSourceInvoker, Dordenor.Player.Native.Droid.Core")]
		void Enable (global::Com.Google.Android.Exoplayer2.Source.IMediaSourceMediaSourceCaller caller);

		/// <summary>
		/// Returns void and reports a pending failure as a thrown Java exception.
		/// </summary>
		[Register ("maybeThrowSourceInfoRefreshError", "()V", "GetMaybeThrowSourceInfoRefreshErrorHandler:Com.Google.Android.Exoplayer2.Source.IMediaSourceInvoker, Dordenor.Player.Native.Droid.Core")]
		void MaybeThrowSourceInfoRefreshError ();

		/// <summary>
		/// The Java signature has three arguments: the caller, a TransferListener and a PlayerId.
		/// The C# name mediaTransferListener maps to the second.
		/// </summary>
		[Register ("prepareSource", "(Lcom/google/android/exoplayer2/source/MediaSource$MediaSourceCaller;Lcom/google/android/exoplayer2/upstream/TransferListener;Lcom/google/android/exoplayer2/analytics/PlayerId;)V", "GetPrepareSource_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_google_android_exoplayer2_analytics_PlayerId_Handler:Com.Google.Android.Exoplayer2.Source.IMediaSourceInvoker, Dordenor.Player.Native.Droid.Core")]
		void PrepareSource (global::Com.Google.Android.Exoplayer2.Source.IMediaSourceMediaSourceCaller caller, global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener mediaTransferListener, global::Com.Google.Android.Exoplayer2.Analytics.PlayerId playerId);

		/// <summary>
		/// Hands an IMediaPeriod back to the source to be released.
		/// </summary>
		[Register ("releasePeriod", "(Lcom/google/android/exoplayer2/source/MediaPeriod;)V", "GetReleasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_Handler:Com.Google.Android.Exoplayer2.Source.IMediaSourceInvoker, Dordenor.Player.Native.Droid.Core")]
		void ReleasePeriod (global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod mediaPeriod);

		/// <summary>
		/// Takes a caller, matching the one given to PrepareSource.
		/// </summary>
		[Register ("releaseSource", "(Lcom/google/android/exoplayer2/source/MediaSource$MediaSourceCaller;)V", "GetReleaseSource_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_Handler:Com.Google.Android.Exoplayer2.Source.IMediaSourceInvoker, Dordenor.Player.Native.Droid.Core")]
		void ReleaseSource (global::Com.Google.Android.Exoplayer2.Source.IMediaSourceMediaSourceCaller caller);

		/// <summary>
		/// Removal takes only the listener and no Handler, unlike AddDrmEventListener.
		/// </summary>
		[Register ("removeDrmEventListener", "(Lcom/google/android/exoplayer2/drm/DrmSessionEventListener;)V", "GetRemoveDrmEventListener_Lcom_google_android_exoplayer2_drm_DrmSessionEventListener_Handler:Com.Google.Android.Exoplayer2.Source.IMediaSourceInvoker, Dordenor.Player.Native.Droid.Core")]
		void RemoveDrmEventListener (global::Com.Google.Android.Exoplayer2.Drm.IDrmSessionEventListener eventListener);

		/// <summary>
		/// As with RemoveDrmEventListener, only the listener object is passed.
		/// </summary>
		[Register ("removeEventListener", "(Lcom/google/android/exoplayer2/source/MediaSourceEventListener;)V", "GetRemoveEventListener_Lcom_google_android_exoplayer2_source_MediaSourceEventListener_Handler:Com.Google.Android.Exoplayer2.Source.IMediaSourceInvoker, Dordenor.Player.Native.Droid.Core")]
		void RemoveEventListener (global::Com.Google.Android.Exoplayer2.Source.IMediaSourceEventListener eventListener);

	}

	/// <summary>
	/// Maps the nested Java type MediaSource$MediaSourceCaller under a single flattened C# name.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/MediaSource$MediaSourceCaller", "", "Com.Google.Android.Exoplayer2.Source.IMediaSourceMediaSourceCallerInvoker")]
	public interface IMediaSourceMediaSourceCaller : IJavaObject {
		/// <summary>
		/// Receives both the source and its new Timeline, so one caller can serve several sources.
		/// </summary>
		[Register ("onSourceInfoRefreshed", "(Lcom/google/android/exoplayer2/source/MediaSource;Lcom/google/android/exoplayer2/Timeline;)V", "GetOnSourceInfoRefreshed_Lcom_google_android_exoplayer2_source_MediaSource_Lcom_google_android_exoplayer2_Timeline_Handler:Com.Google.Android.Exoplayer2.Source.IMediaSourceMediaSourceCallerInvoker, Dordenor.Player.Native.Droid.Core")]
		void OnSourceInfoRefreshed (global::Com.Google.Android.Exoplayer2.Source.IMediaSource source, global::Com.Google.Android.Exoplayer2.Timeline timeline);
	}

	/// <summary>
	/// The C# name ends in Binding while the Java type is MediaSource$Factory. Every connector
	/// string names IMediaSourceMediaSourceFactoryBindingInvoker, so that string must change along
	/// with the type name.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/MediaSource$Factory", "", "Com.Google.Android.Exoplayer2.Source.IMediaSourceMediaSourceFactoryBindingInvoker")]
	public interface IMediaSourceMediaSourceFactoryBinding : IJavaObject {

		[Register ("createMediaSource", "(Lcom/google/android/exoplayer2/MediaItem;)Lcom/google/android/exoplayer2/source/MediaSource;", "GetCreateMediaSource_Lcom_google_android_exoplayer2_MediaItem_Handler:Com.Google.Android.Exoplayer2.Source.IMediaSourceMediaSourceFactoryBindingInvoker, Dordenor.Player.Native.Droid.Core")]
		global::Com.Google.Android.Exoplayer2.Source.IMediaSource CreateMediaSource (global::Com.Google.Android.Exoplayer2.MediaItem mediaItem);

		/// <summary>
		/// Signature ()[I: the Java int array surfaces as int[].
		/// </summary>
		[Register ("getSupportedTypes", "()[I", "GetGetSupportedTypesHandler:Com.Google.Android.Exoplayer2.Source.IMediaSourceMediaSourceFactoryBindingInvoker, Dordenor.Player.Native.Droid.Core")]
		int[] GetSupportedTypes ();

	}
}
