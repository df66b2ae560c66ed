/*
 * Declares the C# face of the Java player interface, so C# code can drive a Java media player and
 * Java code can call into a C# implementation. Each accessor and method carries a Register
 * attribute with three parts: the Java method name, its JNI type descriptor, and a connector
 * naming a static handler on IPlayerInvoker in the Dordenor.Player.Native.Droid.Common assembly. A
 * Java object that reaches C# as this interface is wrapped by that invoker type. A property with
 * both accessors binds a separate Java getter and setter, so each read and each write is its own
 * JNI call. Overloads differ only by descriptor, so C# overload resolution picks which Java method
 * runs.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {
	/// <summary>
	/// The first argument is the JNI class name, with slashes in place of dots. The second is empty
	/// because an interface has no signature of its own. The third names the invoker type that
	/// wraps Java objects implementing this interface. Deriving from IJavaObject means every
	/// implementation must expose a handle to a Java object, so a plain C# class cannot stand in.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/Player", "", "Com.Google.Android.Exoplayer2.IPlayerInvoker")]
	public interface IPlayer : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The descriptor "()Landroid/os/Looper;" means no arguments and an object result; "L...;"
		/// brackets a fully qualified class name.
		/// </summary>
		global::Android.OS.Looper ApplicationLooper {
			// Each connector is "Get", then the capitalised Java name, then "Handler", then the
			// assembly-qualified invoker type. Renaming IPlayerInvoker or the assembly without
			// updating every such string leaves these lookups pointing at a type that does not
			// exist.
			[global::Android.Runtime.Register ("getApplicationLooper", "()Landroid/os/Looper;", "GetGetApplicationLooperHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// The descriptor path shows this is the player library's audio.AudioAttributes class, not
		/// android.media.AudioAttributes. The two are different types and cannot be passed for each
		/// other.
		/// </summary>
		global::Com.Google.Android.Exoplayer2.Audio.AudioAttributes AudioAttributes {
			[global::Android.Runtime.Register ("getAudioAttributes", "()Lcom/google/android/exoplayer2/audio/AudioAttributes;", "GetGetAudioAttributesHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// In JNI naming, "$" in Player$Commands marks Commands as a class nested in Player. On the
		/// C# side it surfaces as the separate PlayerCommands type.
		/// </summary>
		global::Com.Google.Android.Exoplayer2.PlayerCommands AvailableCommands {
			[global::Android.Runtime.Register ("getAvailableCommands", "()Lcom/google/android/exoplayer2/Player$Commands;", "GetGetAvailableCommandsHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// "()I" is a 32-bit Java int, which matches C# int exactly, so no widening or narrowing
		/// happens across the boundary.
		/// </summary>
		int BufferedPercentage {
			[global::Android.Runtime.Register ("getBufferedPercentage", "()I", "GetGetBufferedPercentageHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// "()J" is a 64-bit Java long, mapped to C# long. Every position, duration and offset
		/// property below uses J. Casting one to int loses values above 2,147,483,647, so
		/// arithmetic on them should stay in long.
		/// </summary>
		long BufferedPosition {
			[global::Android.Runtime.Register ("getBufferedPosition", "()J", "GetGetBufferedPositionHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// This is a separate Java getter from BufferedPosition. The binding derives neither value
		/// from the other, and each read is an independent JNI call.
		/// </summary>
		long ContentBufferedPosition {
			[global::Android.Runtime.Register ("getContentBufferedPosition", "()J", "GetGetContentBufferedPositionHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// ContentDuration and Duration are bound to two different Java methods. Reading both makes
		/// two calls, and nothing here makes the results a consistent snapshot.
		/// </summary>
		long ContentDuration {
			[global::Android.Runtime.Register ("getContentDuration", "()J", "GetGetContentDurationHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// ContentPosition and CurrentPosition are also separate calls. Comparing them means
		/// reading each in turn, and the player may move between the two reads.
		/// </summary>
		long ContentPosition {
			[global::Android.Runtime.Register ("getContentPosition", "()J", "GetGetContentPositionHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// This is a raw Java int. The binding attaches no enum or range, so any sentinel value
		/// comes through unchanged.
		/// </summary>
		int CurrentAdGroupIndex {
			[global::Android.Runtime.Register ("getCurrentAdGroupIndex", "()I", "GetGetCurrentAdGroupIndexHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// This is paired in use with CurrentAdGroupIndex but fetched by its own call. Read both
		/// before acting on either.
		/// </summary>
		int CurrentAdIndexInAdGroup {
			[global::Android.Runtime.Register ("getCurrentAdIndexInAdGroup", "()I", "GetGetCurrentAdIndexInAdGroupHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// This long offset comes through untouched; no unit conversion happens in the binding.
		/// </summary>
		long CurrentLiveOffset {
			[global::Android.Runtime.Register ("getCurrentLiveOffset", "()J", "GetGetCurrentLiveOffsetHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// The descriptor declares plain java.lang.Object, so the binding gives no concrete type.
		/// Callers must convert the returned peer themselves, for example with JavaCast, and a null
		/// Java reference arrives as null.
		/// </summary>
		global::Java.Lang.Object CurrentManifest {
			[global::Android.Runtime.Register ("getCurrentManifest", "()Ljava/lang/Object;", "GetGetCurrentManifestHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// The MediaItem returned is a C# peer wrapping the Java object, so properties read through
		/// it also cross JNI.
		/// </summary>
		global::Com.Google.Android.Exoplayer2.MediaItem CurrentMediaItem {
			[global::Android.Runtime.Register ("getCurrentMediaItem", "()Lcom/google/android/exoplayer2/MediaItem;", "GetGetCurrentMediaItemHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// CurrentMediaItemIndex and CurrentWindowIndex are bound to different Java methods. The
		/// binding does not make one call the other.
		/// </summary>
		int CurrentMediaItemIndex {
			[global::Android.Runtime.Register ("getCurrentMediaItemIndex", "()I", "GetGetCurrentMediaItemIndexHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// The period index is a separate getter from the media item index. The binding imposes no
		/// relation between the two ints.
		/// </summary>
		int CurrentPeriodIndex {
			[global::Android.Runtime.Register ("getCurrentPeriodIndex", "()I", "GetGetCurrentPeriodIndexHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		long CurrentPosition {
			[global::Android.Runtime.Register ("getCurrentPosition", "()J", "GetGetCurrentPositionHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// The Timeline returned is a peer object; reading its members costs further JNI calls.
		/// </summary>
		global::Com.Google.Android.Exoplayer2.Timeline CurrentTimeline {
			[global::Android.Runtime.Register ("getCurrentTimeline", "()Lcom/google/android/exoplayer2/Timeline;", "GetGetCurrentTimelineHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// The Tracks value comes from its own getter and is read separately from
		/// TrackSelectionParameters.
		/// </summary>
		global::Com.Google.Android.Exoplayer2.Tracks CurrentTracks {
			[global::Android.Runtime.Register ("getCurrentTracks", "()Lcom/google/android/exoplayer2/Tracks;", "GetGetCurrentTracksHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// This is kept alongside CurrentMediaItemIndex as its own Java method. Code switching
		/// between the two changes which Java method is called.
		/// </summary>
		int CurrentWindowIndex {
			[global::Android.Runtime.Register ("getCurrentWindowIndex", "()I", "GetGetCurrentWindowIndexHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// The descriptor points at the library's DeviceInfo class in the exoplayer2 package.
		/// </summary>
		global::Com.Google.Android.Exoplayer2.DeviceInfo DeviceInfo {
			[global::Android.Runtime.Register ("getDeviceInfo", "()Lcom/google/android/exoplayer2/DeviceInfo;", "GetGetDeviceInfoHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// A Java boolean getter named "is..." still becomes a C# property getter here. The setter
		/// binds setDeviceMuted with "(Z)V": one boolean argument and a void return.
		/// </summary>
		bool DeviceMuted {
			[global::Android.Runtime.Register ("isDeviceMuted", "()Z", "GetIsDeviceMutedHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
			[global::Android.Runtime.Register ("setDeviceMuted", "(Z)V", "GetSetDeviceMuted_ZHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			set ;
		}

		/// <summary>
		/// The get/set pair binds getDeviceVolume and setDeviceVolume with Java int.
		/// IncreaseDeviceVolume and DecreaseDeviceVolume further down are separate methods, not
		/// built on this setter.
		/// </summary>
		int DeviceVolume {
			[global::Android.Runtime.Register ("getDeviceVolume", "()I", "GetGetDeviceVolumeHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
			[global::Android.Runtime.Register ("setDeviceVolume", "(I)V", "GetSetDeviceVolume_IHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			set ;
		}

		/// <summary>
		/// Duration is a long read through "()J", like the other time values.
		/// </summary>
		long Duration {
			[global::Android.Runtime.Register ("getDuration", "()J", "GetGetDurationHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// HasNext, HasNextMediaItem and HasNextWindow are three distinct Java methods. Each is its
		/// own call with its own handler.
		/// </summary>
		bool HasNext {
			[global::Android.Runtime.Register ("hasNext", "()Z", "GetHasNextHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		bool HasNextMediaItem {
			[global::Android.Runtime.Register ("hasNextMediaItem", "()Z", "GetHasNextMediaItemHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		bool HasNextWindow {
			[global::Android.Runtime.Register ("hasNextWindow", "()Z", "GetHasNextWindowHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// The same holds for the three previous-direction flags: three separate Java methods.
		/// </summary>
		bool HasPrevious {
			[global::Android.Runtime.Register ("hasPrevious", "()Z", "GetHasPreviousHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		bool HasPreviousMediaItem {
			[global::Android.Runtime.Register ("hasPreviousMediaItem", "()Z", "GetHasPreviousMediaItemHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		bool HasPreviousWindow {
			[global::Android.Runtime.Register ("hasPreviousWindow", "()Z", "GetHasPreviousWindowHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// The Dynamic, Live and Seekable flags each exist in a MediaItem form and a Window form,
		/// so there are six separate boolean getters.
		/// </summary>
		bool IsCurrentMediaItemDynamic {
			[global::Android.Runtime.Register ("isCurrentMediaItemDynamic", "()Z", "GetIsCurrentMediaItemDynamicHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		bool IsCurrentMediaItemLive {
			[global::Android.Runtime.Register ("isCurrentMediaItemLive", "()Z", "GetIsCurrentMediaItemLiveHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		bool IsCurrentMediaItemSeekable {
			[global::Android.Runtime.Register ("isCurrentMediaItemSeekable", "()Z", "GetIsCurrentMediaItemSeekableHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// The Window variants use the same "()Z" descriptor and differ only by Java name and
		/// connector.
		/// </summary>
		bool IsCurrentWindowDynamic {
			[global::Android.Runtime.Register ("isCurrentWindowDynamic", "()Z", "GetIsCurrentWindowDynamicHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		bool IsCurrentWindowLive {
			[global::Android.Runtime.Register ("isCurrentWindowLive", "()Z", "GetIsCurrentWindowLiveHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		bool IsCurrentWindowSeekable {
			[global::Android.Runtime.Register ("isCurrentWindowSeekable", "()Z", "GetIsCurrentWindowSeekableHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// IsLoading is read-only here, so no setter is registered.
		/// </summary>
		bool IsLoading {
			[global::Android.Runtime.Register ("isLoading", "()Z", "GetIsLoadingHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// IsPlaying has only a getter. Playback is requested through PlayWhenReady's setter or
		/// Play, not through this property.
		/// </summary>
		bool IsPlaying {
			[global::Android.Runtime.Register ("isPlaying", "()Z", "GetIsPlayingHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		bool IsPlayingAd {
			[global::Android.Runtime.Register ("isPlayingAd", "()Z", "GetIsPlayingAdHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// MaxSeekToPreviousPosition is a long with no C# range check.
		/// </summary>
		long MaxSeekToPreviousPosition {
			[global::Android.Runtime.Register ("getMaxSeekToPreviousPosition", "()J", "GetGetMaxSeekToPreviousPositionHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// Together with GetMediaItemAt, this lets a caller walk the playlist by index, one JNI
		/// call per item. For example, a count of 3 means three further calls, for indexes 0, 1 and
		/// 2.
		/// </summary>
		int MediaItemCount {
			[global::Android.Runtime.Register ("getMediaItemCount", "()I", "GetGetMediaItemCountHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// MediaMetadata shares its type with PlaylistMetadata below but is a different getter. The
		/// two values are not interchangeable by name.
		/// </summary>
		global::Com.Google.Android.Exoplayer2.MediaMetadata MediaMetadata {
			[global::Android.Runtime.Register ("getMediaMetadata", "()Lcom/google/android/exoplayer2/MediaMetadata;", "GetGetMediaMetadataHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// NextMediaItemIndex is a plain int. Any sentinel meaning "none" comes through unchanged.
		/// </summary>
		int NextMediaItemIndex {
			[global::Android.Runtime.Register ("getNextMediaItemIndex", "()I", "GetGetNextMediaItemIndexHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		int NextWindowIndex {
			[global::Android.Runtime.Register ("getNextWindowIndex", "()I", "GetGetNextWindowIndexHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// Writing this property calls setPlayWhenReady via "(Z)V", and reading it calls
		/// getPlayWhenReady. Reading IsPlaying is a separate call.
		/// </summary>
		bool PlayWhenReady {
			[global::Android.Runtime.Register ("getPlayWhenReady", "()Z", "GetGetPlayWhenReadyHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
			[global::Android.Runtime.Register ("setPlayWhenReady", "(Z)V", "GetSetPlayWhenReady_ZHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			set ;
		}

		/// <summary>
		/// The get/set pair passes a PlaybackParameters peer both ways. SetPlaybackSpeed below is a
		/// separate Java method taking only a float.
		/// </summary>
		global::Com.Google.Android.Exoplayer2.PlaybackParameters PlaybackParameters {
			[global::Android.Runtime.Register ("getPlaybackParameters", "()Lcom/google/android/exoplayer2/PlaybackParameters;", "GetGetPlaybackParametersHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
			[global::Android.Runtime.Register ("setPlaybackParameters", "(Lcom/google/android/exoplayer2/PlaybackParameters;)V", "GetSetPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_Handler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			set ;
		}

		/// <summary>
		/// PlaybackState is a plain int rather than an enum. Comparisons must use the matching int
		/// constants.
		/// </summary>
		int PlaybackState {
			[global::Android.Runtime.Register ("getPlaybackState", "()I", "GetGetPlaybackStateHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// PlaybackSuppressionReason is likewise a raw int with no enum wrapper.
		/// </summary>
		int PlaybackSuppressionReason {
			[global::Android.Runtime.Register ("getPlaybackSuppressionReason", "()I", "GetGetPlaybackSuppressionReasonHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// A PlaybackException peer is returned here as a value, not thrown. A null Java reference
		/// arrives as null.
		/// </summary>
		global::Com.Google.Android.Exoplayer2.PlaybackException PlayerError {
			[global::Android.Runtime.Register ("getPlayerError", "()Lcom/google/android/exoplayer2/PlaybackException;", "GetGetPlayerErrorHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// The setter takes a MediaMetadata via the descriptor
		/// "(Lcom/google/android/exoplayer2/MediaMetadata;)V".
		/// </summary>
		global::Com.Google.Android.Exoplayer2.MediaMetadata PlaylistMetadata {
			[global::Android.Runtime.Register ("getPlaylistMetadata", "()Lcom/google/android/exoplayer2/MediaMetadata;", "GetGetPlaylistMetadataHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
			[global::Android.Runtime.Register ("setPlaylistMetadata", "(Lcom/google/android/exoplayer2/MediaMetadata;)V", "GetSetPlaylistMetadata_Lcom_google_android_exoplayer2_MediaMetadata_Handler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			set ;
		}

		/// <summary>
		/// PreviousMediaItemIndex and PreviousWindowIndex are bound as separate getters.
		/// </summary>
		int PreviousMediaItemIndex {
			[global::Android.Runtime.Register ("getPreviousMediaItemIndex", "()I", "GetGetPreviousMediaItemIndexHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		int PreviousWindowIndex {
			[global::Android.Runtime.Register ("getPreviousWindowIndex", "()I", "GetGetPreviousWindowIndexHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// The setter descriptor "(I)V" accepts any int, so the C# compiler does not limit which
		/// values are passed.
		/// </summary>
		int RepeatMode {
			[global::Android.Runtime.Register ("getRepeatMode", "()I", "GetGetRepeatModeHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
			[global::Android.Runtime.Register ("setRepeatMode", "(I)V", "GetSetRepeatMode_IHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			set ;
		}

		/// <summary>
		/// SeekBackIncrement is read-only in this binding, and SeekBack takes no argument.
		/// </summary>
		long SeekBackIncrement {
			[global::Android.Runtime.Register ("getSeekBackIncrement", "()J", "GetGetSeekBackIncrementHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// SeekForwardIncrement mirrors SeekBackIncrement; both are "()J" getters.
		/// </summary>
		long SeekForwardIncrement {
			[global::Android.Runtime.Register ("getSeekForwardIncrement", "()J", "GetGetSeekForwardIncrementHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// The get/set pair binds getShuffleModeEnabled and setShuffleModeEnabled, both on Java
		/// boolean.
		/// </summary>
		bool ShuffleModeEnabled {
			[global::Android.Runtime.Register ("getShuffleModeEnabled", "()Z", "GetGetShuffleModeEnabledHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
			[global::Android.Runtime.Register ("setShuffleModeEnabled", "(Z)V", "GetSetShuffleModeEnabled_ZHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			set ;
		}

		/// <summary>
		/// The descriptor names the library's util.Size class, not android.util.Size.
		/// </summary>
		global::Com.Google.Android.Exoplayer2.Util.Size SurfaceSize {
			[global::Android.Runtime.Register ("getSurfaceSize", "()Lcom/google/android/exoplayer2/util/Size;", "GetGetSurfaceSizeHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// TotalBufferedDuration is another "()J" long, read by its own call.
		/// </summary>
		long TotalBufferedDuration {
			[global::Android.Runtime.Register ("getTotalBufferedDuration", "()J", "GetGetTotalBufferedDurationHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// The lower-case Java package "trackselection" surfaces as the C# namespace
		/// "Trackselection", following the package path's casing. The setter passes the parameters
		/// peer to Java.
		/// </summary>
		global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelectionParameters TrackSelectionParameters {
			[global::Android.Runtime.Register ("getTrackSelectionParameters", "()Lcom/google/android/exoplayer2/trackselection/TrackSelectionParameters;", "GetGetTrackSelectionParametersHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
			[global::Android.Runtime.Register ("setTrackSelectionParameters", "(Lcom/google/android/exoplayer2/trackselection/TrackSelectionParameters;)V", "GetSetTrackSelectionParameters_Lcom_google_android_exoplayer2_trackselection_TrackSelectionParameters_Handler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			set ;
		}

		/// <summary>
		/// VideoSize comes from the video package class.
		/// </summary>
		global::Com.Google.Android.Exoplayer2.Video.VideoSize VideoSize {
			[global::Android.Runtime.Register ("getVideoSize", "()Lcom/google/android/exoplayer2/video/VideoSize;", "GetGetVideoSizeHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
		}

		/// <summary>
		/// "F" is a 32-bit Java float, mapped to C# float for both the getter and the setter.
		/// </summary>
		float Volume {
			[global::Android.Runtime.Register ("getVolume", "()F", "GetGetVolumeHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			get ;
			[global::Android.Runtime.Register ("setVolume", "(F)V", "GetSetVolume_FHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
			set ;
		}

		/// <summary>
		/// Connector suffixes come from the parameter descriptor, with slashes, "$" and ";"
		/// replaced by underscores. For example, "Lcom/google/android/exoplayer2/Player$Listener;"
		/// becomes "_Lcom_google_android_exoplayer2_Player_Listener_".
		/// </summary>
		[global::Android.Runtime.Register ("addListener", "(Lcom/google/android/exoplayer2/Player$Listener;)V", "GetAddListener_Lcom_google_android_exoplayer2_Player_Listener_Handler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void AddListener (global::Com.Google.Android.Exoplayer2.IPlayerListener listener);

		/// <summary>
		/// The one-argument form binds "(Lcom/google/android/exoplayer2/MediaItem;)V". Its handler
		/// name carries no "I" prefix, which keeps it distinct from the indexed overload.
		/// </summary>
		[global::Android.Runtime.Register ("addMediaItem", "(Lcom/google/android/exoplayer2/MediaItem;)V", "GetAddMediaItem_Lcom_google_android_exoplayer2_MediaItem_Handler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void AddMediaItem (global::Com.Google.Android.Exoplayer2.MediaItem mediaItem);

		/// <summary>
		/// The index comes first in both C# and the descriptor "(I...)". Argument order matches
		/// Java position for position.
		/// </summary>
		[global::Android.Runtime.Register ("addMediaItem", "(ILcom/google/android/exoplayer2/MediaItem;)V", "GetAddMediaItem_ILcom_google_android_exoplayer2_MediaItem_Handler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void AddMediaItem (int index, global::Com.Google.Android.Exoplayer2.MediaItem mediaItem);

		/// <summary>
		/// CanAdvertiseSession is a method rather than a property, so it is called as a method even
		/// though it takes no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("canAdvertiseSession", "()Z", "GetCanAdvertiseSessionHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		bool CanAdvertiseSession ();

		/// <summary>
		/// ClearMediaItems takes no arguments and returns void.
		/// </summary>
		[global::Android.Runtime.Register ("clearMediaItems", "()V", "GetClearMediaItemsHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void ClearMediaItems ();

		/// <summary>
		/// The parameterless overload binds "()V". It is a different Java method from the Surface
		/// overload that follows.
		/// </summary>
		[global::Android.Runtime.Register ("clearVideoSurface", "()V", "GetClearVideoSurfaceHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void ClearVideoSurface ();

		/// <summary>
		/// A call with a null argument still resolves to this overload, since it is the only
		/// ClearVideoSurface that takes a parameter.
		/// </summary>
		[global::Android.Runtime.Register ("clearVideoSurface", "(Landroid/view/Surface;)V", "GetClearVideoSurface_Landroid_view_Surface_Handler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void ClearVideoSurface (global::Android.Views.Surface surface);

		/// <summary>
		/// ClearVideoSurfaceHolder pairs with SetVideoSurfaceHolder below. The Java interface
		/// SurfaceHolder appears here as ISurfaceHolder.
		/// </summary>
		[global::Android.Runtime.Register ("clearVideoSurfaceHolder", "(Landroid/view/SurfaceHolder;)V", "GetClearVideoSurfaceHolder_Landroid_view_SurfaceHolder_Handler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void ClearVideoSurfaceHolder (global::Android.Views.ISurfaceHolder surfaceHolder);

		/// <summary>
		/// ClearVideoSurfaceView pairs with SetVideoSurfaceView.
		/// </summary>
		[global::Android.Runtime.Register ("clearVideoSurfaceView", "(Landroid/view/SurfaceView;)V", "GetClearVideoSurfaceView_Landroid_view_SurfaceView_Handler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void ClearVideoSurfaceView (global::Android.Views.SurfaceView surfaceView);

		/// <summary>
		/// ClearVideoTextureView pairs with SetVideoTextureView.
		/// </summary>
		[global::Android.Runtime.Register ("clearVideoTextureView", "(Landroid/view/TextureView;)V", "GetClearVideoTextureView_Landroid_view_TextureView_Handler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void ClearVideoTextureView (global::Android.Views.TextureView textureView);

		/// <summary>
		/// DecreaseDeviceVolume and IncreaseDeviceVolume take no step argument.
		/// </summary>
		[global::Android.Runtime.Register ("decreaseDeviceVolume", "()V", "GetDecreaseDeviceVolumeHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void DecreaseDeviceVolume ();

		/// <summary>
		/// This returns a MediaItem peer for an int index.
		/// </summary>
		[global::Android.Runtime.Register ("getMediaItemAt", "(I)Lcom/google/android/exoplayer2/MediaItem;", "GetGetMediaItemAt_IHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		global::Com.Google.Android.Exoplayer2.MediaItem GetMediaItemAt (int index);

		[global::Android.Runtime.Register ("increaseDeviceVolume", "()V", "GetIncreaseDeviceVolumeHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void IncreaseDeviceVolume ();

		/// <summary>
		/// The IntDef attribute ties the parameter to the named fields on IPlayer for tooling only.
		/// The parameter is still a plain int, so any int compiles and is passed to Java unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("isCommandAvailable", "(I)Z", "GetIsCommandAvailable_IHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		bool IsCommandAvailable ([global::Android.Runtime.IntDefAttribute (Type = "Com.Google.Android.Exoplayer2.IPlayer", Fields = new string[] { "CommandInvalid", "CommandPlayPause", "CommandPrepare", "CommandStop", "CommandSeekToDefaultPosition", "CommandSeekInCurrentMediaItem", "CommandSeekToPreviousMediaItem", "CommandSeekToPrevious", "CommandSeekToNextMediaItem", "CommandSeekToNext", "CommandSeekToMediaItem", "CommandSeekBack", "CommandSeekForward", "CommandSetSpeedAndPitch", "CommandSetShuffleMode", "CommandSetRepeatMode", "CommandGetCurrentMediaItem", "CommandGetTimeline", "CommandGetMediaItemsMetadata", "CommandSetMediaItemsMetadata", "CommandSetMediaItem", "CommandChangeMediaItems", "CommandGetAudioAttributes", "CommandGetVolume", "CommandGetDeviceVolume", "CommandSetVolume", "CommandSetDeviceVolume", "CommandAdjustDeviceVolume", "CommandSetVideoSurface", "CommandGetText", "CommandSetTrackSelectionParameters", "CommandGetTracks" })] int command);

		/// <summary>
		/// MoveMediaItem binds "(II)V", with both ints passed in the order shown.
		/// </summary>
		[global::Android.Runtime.Register ("moveMediaItem", "(II)V", "GetMoveMediaItem_IIHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void MoveMediaItem (int currentIndex, int newIndex);

		/// <summary>
		/// MoveMediaItems binds "(III)V". All three parameters are int, so swapping fromIndex and
		/// toIndex still compiles and changes what Java receives.
		/// </summary>
		[global::Android.Runtime.Register ("moveMediaItems", "(III)V", "GetMoveMediaItems_IIIHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void MoveMediaItems (int fromIndex, int toIndex, int newIndex);

		/// <summary>
		/// Next is a separate Java method from SeekToNext and SeekToNextMediaItem. Each has its own
		/// handler.
		/// </summary>
		[global::Android.Runtime.Register ("next", "()V", "GetNextHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void Next ();

		/// <summary>
		/// Pause takes no arguments. It is bound independently of the PlayWhenReady setter.
		/// </summary>
		[global::Android.Runtime.Register ("pause", "()V", "GetPauseHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void Pause ();

		/// <summary>
		/// Play is likewise a direct call with no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("play", "()V", "GetPlayHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void Play ();

		/// <summary>
		/// Prepare takes no arguments and returns void.
		/// </summary>
		[global::Android.Runtime.Register ("prepare", "()V", "GetPrepareHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void Prepare ();

		/// <summary>
		/// Previous is distinct from SeekToPrevious and SeekToPreviousMediaItem.
		/// </summary>
		[global::Android.Runtime.Register ("previous", "()V", "GetPreviousHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void Previous ();

		/// <summary>
		/// Release is bound separately from both Stop overloads.
		/// </summary>
		[global::Android.Runtime.Register ("release", "()V", "GetReleaseHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void Release ();

		/// <summary>
		/// RemoveListener uses the same Player$Listener descriptor as AddListener.
		/// </summary>
		[global::Android.Runtime.Register ("removeListener", "(Lcom/google/android/exoplayer2/Player$Listener;)V", "GetRemoveListener_Lcom_google_android_exoplayer2_Player_Listener_Handler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void RemoveListener (global::Com.Google.Android.Exoplayer2.IPlayerListener listener);

		/// <summary>
		/// RemoveMediaItem binds "(I)V", removing by index.
		/// </summary>
		[global::Android.Runtime.Register ("removeMediaItem", "(I)V", "GetRemoveMediaItem_IHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void RemoveMediaItem (int index);

		/// <summary>
		/// RemoveMediaItems binds "(II)V"; both bounds are plain ints.
		/// </summary>
		[global::Android.Runtime.Register ("removeMediaItems", "(II)V", "GetRemoveMediaItems_IIHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void RemoveMediaItems (int fromIndex, int toIndex);

		/// <summary>
		/// SeekBack carries no increment argument.
		/// </summary>
		[global::Android.Runtime.Register ("seekBack", "()V", "GetSeekBackHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void SeekBack ();

		/// <summary>
		/// SeekForward also carries no increment argument.
		/// </summary>
		[global::Android.Runtime.Register ("seekForward", "()V", "GetSeekForwardHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void SeekForward ();

		/// <summary>
		/// "(IJ)V" takes an int then a long. For example, SeekTo(2, 1000) widens 1000 to long and
		/// calls this overload.
		/// </summary>
		[global::Android.Runtime.Register ("seekTo", "(IJ)V", "GetSeekTo_IJHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void SeekTo (int mediaItemIndex, long positionMs);

		/// <summary>
		/// SeekTo(5) binds here: it is the only one-argument overload, so the int literal widens to
		/// long and "(J)V" is called.
		/// </summary>
		[global::Android.Runtime.Register ("seekTo", "(J)V", "GetSeekTo_JHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void SeekTo (long positionMs);

		/// <summary>
		/// The parameterless form binds "()V".
		/// </summary>
		[global::Android.Runtime.Register ("seekToDefaultPosition", "()V", "GetSeekToDefaultPositionHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void SeekToDefaultPosition ();

		/// <summary>
		/// The indexed form binds "(I)V" and has a distinct handler suffix "_I".
		/// </summary>
		[global::Android.Runtime.Register ("seekToDefaultPosition", "(I)V", "GetSeekToDefaultPosition_IHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void SeekToDefaultPosition (int mediaItemIndex);

		/// <summary>
		/// SeekToNext, SeekToNextMediaItem and SeekToNextWindow are three separate Java methods.
		/// </summary>
		[global::Android.Runtime.Register ("seekToNext", "()V", "GetSeekToNextHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void SeekToNext ();

		[global::Android.Runtime.Register ("seekToNextMediaItem", "()V", "GetSeekToNextMediaItemHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void SeekToNextMediaItem ();

		[global::Android.Runtime.Register ("seekToNextWindow", "()V", "GetSeekToNextWindowHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void SeekToNextWindow ();

		/// <summary>
		/// SeekToPrevious and its MediaItem and Window variants are three separate "()V" methods.
		/// </summary>
		[global::Android.Runtime.Register ("seekToPrevious", "()V", "GetSeekToPreviousHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void SeekToPrevious ();

		[global::Android.Runtime.Register ("seekToPreviousMediaItem", "()V", "GetSeekToPreviousMediaItemHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void SeekToPreviousMediaItem ();

		[global::Android.Runtime.Register ("seekToPreviousWindow", "()V", "GetSeekToPreviousWindowHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void SeekToPreviousWindow ();

		/// <summary>
		/// The single-argument form binds "(Lcom/google/android/exoplayer2/MediaItem;)V".
		/// </summary>
		[global::Android.Runtime.Register ("setMediaItem", "(Lcom/google/android/exoplayer2/MediaItem;)V", "GetSetMediaItem_Lcom_google_android_exoplayer2_MediaItem_Handler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void SetMediaItem (global::Com.Google.Android.Exoplayer2.MediaItem mediaItem);

		/// <summary>
		/// A bool second argument selects this "Z" overload. For example, SetMediaItem(item, false)
		/// calls the handler ending in "_ZHandler".
		/// </summary>
		[global::Android.Runtime.Register ("setMediaItem", "(Lcom/google/android/exoplayer2/MediaItem;Z)V", "GetSetMediaItem_Lcom_google_android_exoplayer2_MediaItem_ZHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void SetMediaItem (global::Com.Google.Android.Exoplayer2.MediaItem mediaItem, bool resetPosition);

		/// <summary>
		/// SetMediaItem(item, 0) binds here, because the int literal 0 converts implicitly to long
		/// but not to bool, so the "J" descriptor is used.
		/// </summary>
		[global::Android.Runtime.Register ("setMediaItem", "(Lcom/google/android/exoplayer2/MediaItem;J)V", "GetSetMediaItem_Lcom_google_android_exoplayer2_MediaItem_JHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void SetMediaItem (global::Com.Google.Android.Exoplayer2.MediaItem mediaItem, long startPositionMs);

		/// <summary>
		/// SetPlaybackSpeed passes a single 32-bit float through "(F)V".
		/// </summary>
		[global::Android.Runtime.Register ("setPlaybackSpeed", "(F)V", "GetSetPlaybackSpeed_FHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void SetPlaybackSpeed (float speed);

		/// <summary>
		/// The parameter keeps the name p0; its descriptor "(Z)V" takes one boolean.
		/// </summary>
		[global::Android.Runtime.Register ("setThrowsWhenUsingWrongThread", "(Z)V", "GetSetThrowsWhenUsingWrongThread_ZHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void SetThrowsWhenUsingWrongThread (bool p0);

		/// <summary>
		/// SetVideoSurface passes an android.view.Surface peer. Clearing it goes through
		/// ClearVideoSurface.
		/// </summary>
		[global::Android.Runtime.Register ("setVideoSurface", "(Landroid/view/Surface;)V", "GetSetVideoSurface_Landroid_view_Surface_Handler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void SetVideoSurface (global::Android.Views.Surface surface);

		/// <summary>
		/// SetVideoSurfaceHolder binds the SurfaceHolder interface via ISurfaceHolder.
		/// </summary>
		[global::Android.Runtime.Register ("setVideoSurfaceHolder", "(Landroid/view/SurfaceHolder;)V", "GetSetVideoSurfaceHolder_Landroid_view_SurfaceHolder_Handler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void SetVideoSurfaceHolder (global::Android.Views.ISurfaceHolder surfaceHolder);

		/// <summary>
		/// SetVideoSurfaceView passes an android.view.SurfaceView peer.
		/// </summary>
		[global::Android.Runtime.Register ("setVideoSurfaceView", "(Landroid/view/SurfaceView;)V", "GetSetVideoSurfaceView_Landroid_view_SurfaceView_Handler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void SetVideoSurfaceView (global::Android.Views.SurfaceView surfaceView);

		/// <summary>
		/// SetVideoTextureView passes an android.view.TextureView peer.
		/// </summary>
		[global::Android.Runtime.Register ("setVideoTextureView", "(Landroid/view/TextureView;)V", "GetSetVideoTextureView_Landroid_view_TextureView_Handler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void SetVideoTextureView (global::Android.Views.TextureView textureView);

		/// <summary>
		/// The parameterless Stop binds "()V".
		/// </summary>
		[global::Android.Runtime.Register ("stop", "()V", "GetStopHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void Stop ();

		/// <summary>
		/// Stop with a bool binds "(Z)V". Stop(true) and Stop() reach different Java methods.
		/// </summary>
		[global::Android.Runtime.Register ("stop", "(Z)V", "GetStop_ZHandler:Com.Google.Android.Exoplayer2.IPlayerInvoker, Dordenor.Player.Native.Droid.Common")]
		void Stop (bool reset);

	}
}
