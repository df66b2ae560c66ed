using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Analytics {
	/// <java-name>com/google/android/exoplayer2/analytics/AnalyticsCollector</java-name>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/analytics/AnalyticsCollector", "", "Com.Google.Android.Exoplayer2.Analytics.IAnalyticsCollectorInvoker")]
	public interface IAnalyticsCollector : global::Com.Google.Android.Exoplayer2.IPlayerListener, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::Com.Google.Android.Exoplayer2.Drm.IDrmSessionEventListener, global::Com.Google.Android.Exoplayer2.Source.IMediaSourceEventListener, global::Com.Google.Android.Exoplayer2.Upstream.IBandwidthMeterEventListener {

		/// <java-name>addListener</java-name>
		[global::Android.Runtime.Register ("addListener", "(Lcom/google/android/exoplayer2/analytics/AnalyticsListener;)V", "GetAddListener_Lcom_google_android_exoplayer2_analytics_AnalyticsListener_Handler:Com.Google.Android.Exoplayer2.Analytics.IAnalyticsCollectorInvoker, Dordenor.Player.Native.Droid.Core")]
		void AddListener (global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListener listener);

		/// <java-name>notifySeekStarted</java-name>
		[global::Android.Runtime.Register ("notifySeekStarted", "()V", "GetNotifySeekStartedHandler:Com.Google.Android.Exoplayer2.Analytics.IAnalyticsCollectorInvoker, Dordenor.Player.Native.Droid.Core")]
		void NotifySeekStarted ();

		/// <java-name>onAudioCodecError</java-name>
		[global::Android.Runtime.Register ("onAudioCodecError", "(Ljava/lang/Exception;)V", "GetOnAudioCodecError_Ljava_lang_Exception_Handler:Com.Google.Android.Exoplayer2.Analytics.IAnalyticsCollectorInvoker, Dordenor.Player.Native.Droid.Core")]
		void OnAudioCodecError (global::Java.Lang.Exception audioCodecError);

		/// <java-name>onAudioDecoderInitialized</java-name>
		[global::Android.Runtime.Register ("onAudioDecoderInitialized", "(Ljava/lang/String;JJ)V", "GetOnAudioDecoderInitialized_Ljava_lang_String_JJHandler:Com.Google.Android.Exoplayer2.Analytics.IAnalyticsCollectorInvoker, Dordenor.Player.Native.Droid.Core")]
		void OnAudioDecoderInitialized (string? decoderName, long initializedTimestampMs, long initializationDurationMs);

		/// <java-name>onAudioDecoderReleased</java-name>
		[global::Android.Runtime.Register ("onAudioDecoderReleased", "(Ljava/lang/String;)V", "GetOnAudioDecoderReleased_Ljava_lang_String_Handler:Com.Google.Android.Exoplayer2.Analytics.IAnalyticsCollectorInvoker, Dordenor.Player.Native.Droid.Core")]
		void OnAudioDecoderReleased (string? decoderName);

		/// <java-name>onAudioDisabled</java-name>
		[global::Android.Runtime.Register ("onAudioDisabled", "(Lcom/google/android/exoplayer2/decoder/DecoderCounters;)V", "GetOnAudioDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_Handler:Com.Google.Android.Exoplayer2.Analytics.IAnalyticsCollectorInvoker, Dordenor.Player.Native.Droid.Core")]
		void OnAudioDisabled (global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters counters);

		/// <java-name>onAudioEnabled</java-name>
		[global::Android.Runtime.Register ("onAudioEnabled", "(Lcom/google/android/exoplayer2/decoder/DecoderCounters;)V", "GetOnAudioEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_Handler:Com.Google.Android.Exoplayer2.Analytics.IAnalyticsCollectorInvoker, Dordenor.Player.Native.Droid.Core")]
		void OnAudioEnabled (global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters counters);

		/// <java-name>onAudioInputFormatChanged</java-name>
		[global::Android.Runtime.Register ("onAudioInputFormatChanged", "(Lcom/google/android/exoplayer2/Format;Lcom/google/android/exoplayer2/decoder/DecoderReuseEvaluation;)V", "GetOnAudioInputFormatChanged_Lcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_decoder_DecoderReuseEvaluation_Handler:Com.Google.Android.Exoplayer2.Analytics.IAnalyticsCollectorInvoker, Dordenor.Player.Native.Droid.Core")]
		void OnAudioInputFormatChanged (global::Com.Google.Android.Exoplayer2.Format? format, global::Com.Google.Android.Exoplayer2.Decoder.DecoderReuseEvaluation? decoderReuseEvaluation);

		/// <java-name>onAudioPositionAdvancing</java-name>
		[global::Android.Runtime.Register ("onAudioPositionAdvancing", "(J)V", "GetOnAudioPositionAdvancing_JHandler:Com.Google.Android.Exoplayer2.Analytics.IAnalyticsCollectorInvoker, Dordenor.Player.Native.Droid.Core")]
		void OnAudioPositionAdvancing (long playoutStartSystemTimeMs);

		/// <java-name>onAudioSinkError</java-name>
		[global::Android.Runtime.Register ("onAudioSinkError", "(Ljava/lang/Exception;)V", "GetOnAudioSinkError_Ljava_lang_Exception_Handler:Com.Google.Android.Exoplayer2.Analytics.IAnalyticsCollectorInvoker, Dordenor.Player.Native.Droid.Core")]
		void OnAudioSinkError (global::Java.Lang.Exception audioSinkError);

		/// <java-name>onAudioUnderrun</java-name>
		[global::Android.Runtime.Register ("onAudioUnderrun", "(IJJ)V", "GetOnAudioUnderrun_IJJHandler:Com.Google.Android.Exoplayer2.Analytics.IAnalyticsCollectorInvoker, Dordenor.Player.Native.Droid.Core")]
		void OnAudioUnderrun (int bufferSize, long bufferSizeMs, long elapsedSinceLastFeedMs);

		/// <java-name>onDroppedFrames</java-name>
		[global::Android.Runtime.Register ("onDroppedFrames", "(IJ)V", "GetOnDroppedFrames_IJHandler:Com.Google.Android.Exoplayer2.Analytics.IAnalyticsCollectorInvoker, Dordenor.Player.Native.Droid.Core")]
		void OnDroppedFrames (int count, long elapsedMs);

		/// <java-name>onRenderedFirstFrame</java-name>
		[global::Android.Runtime.Register ("onRenderedFirstFrame", "(Ljava/lang/Object;J)V", "GetOnRenderedFirstFrame_Ljava_lang_Object_JHandler:Com.Google.Android.Exoplayer2.Analytics.IAnalyticsCollectorInvoker, Dordenor.Player.Native.Droid.Core")]
		void OnRenderedFirstFrame (global::Java.Lang.Object? output, long renderTimeMs);

		/// <java-name>onVideoCodecError</java-name>
		[global::Android.Runtime.Register ("onVideoCodecError", "(Ljava/lang/Exception;)V", "GetOnVideoCodecError_Ljava_lang_Exception_Handler:Com.Google.Android.Exoplayer2.Analytics.IAnalyticsCollectorInvoker, Dordenor.Player.Native.Droid.Core")]
		void OnVideoCodecError (global::Java.Lang.Exception videoCodecError);

		/// <java-name>onVideoDecoderInitialized</java-name>
		[global::Android.Runtime.Register ("onVideoDecoderInitialized", "(Ljava/lang/String;JJ)V", "GetOnVideoDecoderInitialized_Ljava_lang_String_JJHandler:Com.Google.Android.Exoplayer2.Analytics.IAnalyticsCollectorInvoker, Dordenor.Player.Native.Droid.Core")]
		void OnVideoDecoderInitialized (string? decoderName, long initializedTimestampMs, long initializationDurationMs);

		/// <java-name>onVideoDecoderReleased</java-name>
		[global::Android.Runtime.Register ("onVideoDecoderReleased", "(Ljava/lang/String;)V", "GetOnVideoDecoderReleased_Ljava_lang_String_Handler:Com.Google.Android.Exoplayer2.Analytics.IAnalyticsCollectorInvoker, Dordenor.Player.Native.Droid.Core")]
		void OnVideoDecoderReleased (string? decoderName);

		/// <java-name>onVideoDisabled</java-name>
		[global::Android.Runtime.Register ("onVideoDisabled", "(Lcom/google/android/exoplayer2/decoder/DecoderCounters;)V", "GetOnVideoDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_Handler:Com.Google.Android.Exoplayer2.Analytics.IAnalyticsCollectorInvoker, Dordenor.Player.Native.Droid.Core")]
		void OnVideoDisabled (global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters counters);

		/// <java-name>onVideoEnabled</java-name>
		[global::Android.Runtime.Register ("onVideoEnabled", "(Lcom/google/android/exoplayer2/decoder/DecoderCounters;)V", "GetOnVideoEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_Handler:Com.Google.Android.Exoplayer2.Analytics.IAnalyticsCollectorInvoker, Dordenor.Player.Native.Droid.Core")]
		void OnVideoEnabled (global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters counters);

		/// <java-name>onVideoFrameProcessingOffset</java-name>
		[global::Android.Runtime.Register ("onVideoFrameProcessingOffset", "(JI)V", "GetOnVideoFrameProcessingOffset_JIHandler:Com.Google.Android.Exoplayer2.Analytics.IAnalyticsCollectorInvoker, Dordenor.Player.Native.Droid.Core")]
		void OnVideoFrameProcessingOffset (long totalProcessingOffsetUs, int frameCount);

		/// <java-name>onVideoInputFormatChanged</java-name>
		[global::Android.Runtime.Register ("onVideoInputFormatChanged", "(Lcom/google/android/exoplayer2/Format;Lcom/google/android/exoplayer2/decoder/DecoderReuseEvaluation;)V", "GetOnVideoInputFormatChanged_Lcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_decoder_DecoderReuseEvaluation_Handler:Com.Google.Android.Exoplayer2.Analytics.IAnalyticsCollectorInvoker, Dordenor.Player.Native.Droid.Core")]
		void OnVideoInputFormatChanged (global::Com.Google.Android.Exoplayer2.Format? format, global::Com.Google.Android.Exoplayer2.Decoder.DecoderReuseEvaluation? decoderReuseEvaluation);

		/// <java-name>release</java-name>
		[global::Android.Runtime.Register ("release", "()V", "GetReleaseHandler:Com.Google.Android.Exoplayer2.Analytics.IAnalyticsCollectorInvoker, Dordenor.Player.Native.Droid.Core")]
		void Release ();

		/// <java-name>removeListener</java-name>
		[global::Android.Runtime.Register ("removeListener", "(Lcom/google/android/exoplayer2/analytics/AnalyticsListener;)V", "GetRemoveListener_Lcom_google_android_exoplayer2_analytics_AnalyticsListener_Handler:Com.Google.Android.Exoplayer2.Analytics.IAnalyticsCollectorInvoker, Dordenor.Player.Native.Droid.Core")]
		void RemoveListener (global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListener listener);

		/// <java-name>setPlayer</java-name>
		[global::Android.Runtime.Register ("setPlayer", "(Lcom/google/android/exoplayer2/Player;Landroid/os/Looper;)V", "GetSetPlayer_Lcom_google_android_exoplayer2_Player_Landroid_os_Looper_Handler:Com.Google.Android.Exoplayer2.Analytics.IAnalyticsCollectorInvoker, Dordenor.Player.Native.Droid.Core")]
		void SetPlayer (global::Com.Google.Android.Exoplayer2.IPlayer player, global::Android.OS.Looper looper);

		/// <java-name>updateMediaPeriodQueueInfo</java-name>
		[global::Android.Runtime.Register ("updateMediaPeriodQueueInfo", "(Ljava/util/List;Lcom/google/android/exoplayer2/source/MediaSource$MediaPeriodId;)V", "GetUpdateMediaPeriodQueueInfo_Ljava_util_List_Lcom_google_android_exoplayer2_source_MediaSource_MediaPeriodId_Handler:Com.Google.Android.Exoplayer2.Analytics.IAnalyticsCollectorInvoker, Dordenor.Player.Native.Droid.Core")]
		void UpdateMediaPeriodQueueInfo (global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Source.MediaSourceMediaPeriodId> queue, global::Com.Google.Android.Exoplayer2.Source.MediaSourceMediaPeriodId? readingPeriod);

	}
}
