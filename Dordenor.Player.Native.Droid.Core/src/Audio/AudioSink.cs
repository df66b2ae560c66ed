/*
 * Maps the Java AudioSink and AudioSink$Listener interfaces onto C#, so .NET code can call a Java
 * sink and a .NET class can implement either interface for Java to call. Each member carries a
 * Register attribute with three parts: the Java method name, its JNI signature, and a connector
 * naming a static handler getter on the Invoker type in the Dordenor.Player.Native.Droid.Core
 * assembly. Java getter and setter pairs become C# properties, and each accessor carries its own
 * attribute. The listener interface is the type that the sink's SetListener method accepts.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Audio {
	/// <java-name>com/google/android/exoplayer2/audio/AudioSink</java-name>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/audio/AudioSink", "", "Com.Google.Android.Exoplayer2.Audio.IAudioSinkInvoker")]
	public interface IAudioSink : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <java-name>getAudioAttributes</java-name>
		global::Com.Google.Android.Exoplayer2.Audio.AudioAttributes? AudioAttributes {
			// The signature "()L...AudioAttributes;" means the Java method takes no arguments and
			// returns an object reference. That reference can be null, so the C# type is nullable.
			// Changing the C# property name does not affect the Java binding. Only the Register
			// strings do.
			[global::Android.Runtime.Register ("getAudioAttributes", "()Lcom/google/android/exoplayer2/audio/AudioAttributes;", "GetGetAudioAttributesHandler:Com.Google.Android.Exoplayer2.Audio.IAudioSinkInvoker, Dordenor.Player.Native.Droid.Core")] get;
			// The setter needs its own Register entry because Java has a separate
			// setAudioAttributes method. Its signature "(L...AudioAttributes;)V" takes the object
			// and returns void. The connector is resolved by name at runtime, so it must keep
			// naming an existing static method on the Invoker type, or registration of an
			// implementing class fails.
			[global::Android.Runtime.Register ("setAudioAttributes", "(Lcom/google/android/exoplayer2/audio/AudioAttributes;)V", "GetSetAudioAttributes_Lcom_google_android_exoplayer2_audio_AudioAttributes_Handler:Com.Google.Android.Exoplayer2.Audio.IAudioSinkInvoker, Dordenor.Player.Native.Droid.Core")] set;
		}

		/// <java-name>hasPendingData</java-name>
		bool HasPendingData {
			// The property has only a getter because only hasPendingData exists on the Java side.
			// The signature "()Z" marks a Java boolean return, which maps to C# bool. Adding a
			// setter here would need a matching Java method and a new Register entry.
			[global::Android.Runtime.Register ("hasPendingData", "()Z", "GetHasPendingDataHandler:Com.Google.Android.Exoplayer2.Audio.IAudioSinkInvoker, Dordenor.Player.Native.Droid.Core")] get;
		}

		/// <java-name>isEnded</java-name>
		bool IsEnded {
			// This follows the same read-only pattern as HasPendingData: isEnded takes no
			// arguments and returns a Java boolean ("()Z"). The Java "is" prefix is dropped in the
			// property name but kept in the Register string.
			[global::Android.Runtime.Register ("isEnded", "()Z", "GetIsEndedHandler:Com.Google.Android.Exoplayer2.Audio.IAudioSinkInvoker, Dordenor.Player.Native.Droid.Core")] get;
		}

		/// <java-name>getPlaybackParameters</java-name>
		global::Com.Google.Android.Exoplayer2.PlaybackParameters? PlaybackParameters {
			// Reads the current playback parameters through getPlaybackParameters. The result is a
			// nullable reference to the Java PlaybackParameters class, per the
			// "()L...PlaybackParameters;" signature.
			[global::Android.Runtime.Register ("getPlaybackParameters", "()Lcom/google/android/exoplayer2/PlaybackParameters;", "GetGetPlaybackParametersHandler:Com.Google.Android.Exoplayer2.Audio.IAudioSinkInvoker, Dordenor.Player.Native.Droid.Core")] get;
			// Writes the parameters through setPlaybackParameters, which takes one
			// PlaybackParameters reference and returns void. The getter and setter are separate
			// Java calls, so a value set here is reported back only as the Java implementation
			// chooses.
			[global::Android.Runtime.Register ("setPlaybackParameters", "(Lcom/google/android/exoplayer2/PlaybackParameters;)V", "GetSetPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_Handler:Com.Google.Android.Exoplayer2.Audio.IAudioSinkInvoker, Dordenor.Player.Native.Droid.Core")] set;
		}

		/// <java-name>getSkipSilenceEnabled</java-name>
		bool SkipSilenceEnabled {
			// The Java getter is named getSkipSilenceEnabled rather than isSkipSilenceEnabled, and
			// the property drops only the Get prefix. It returns a Java boolean ("()Z").
			[global::Android.Runtime.Register ("getSkipSilenceEnabled", "()Z", "GetGetSkipSilenceEnabledHandler:Com.Google.Android.Exoplayer2.Audio.IAudioSinkInvoker, Dordenor.Player.Native.Droid.Core")] get;
			// The signature "(Z)V" passes one boolean and returns nothing.
			// IAudioSinkListener.OnSkipSilenceEnabledChanged carries the same boolean type back to
			// a listener.
			[global::Android.Runtime.Register ("setSkipSilenceEnabled", "(Z)V", "GetSetSkipSilenceEnabled_ZHandler:Com.Google.Android.Exoplayer2.Audio.IAudioSinkInvoker, Dordenor.Player.Native.Droid.Core")] set;
		}

		/// <java-name>configure</java-name>
		[global::Android.Runtime.Register ("configure", "(Lcom/google/android/exoplayer2/Format;I[I)V", "GetConfigure_Lcom_google_android_exoplayer2_Format_IarrayIHandler:Com.Google.Android.Exoplayer2.Audio.IAudioSinkInvoker, Dordenor.Player.Native.Droid.Core")]
		void Configure (global::Com.Google.Android.Exoplayer2.Format? inputFormat, int specifiedBufferSize, int[]? outputChannels);

		/// <java-name>disableTunneling</java-name>
		[global::Android.Runtime.Register ("disableTunneling", "()V", "GetDisableTunnelingHandler:Com.Google.Android.Exoplayer2.Audio.IAudioSinkInvoker, Dordenor.Player.Native.Droid.Core")]
		void DisableTunneling ();

		/// <java-name>enableTunnelingV21</java-name>
		[global::Android.Runtime.Register ("enableTunnelingV21", "()V", "GetEnableTunnelingV21Handler:Com.Google.Android.Exoplayer2.Audio.IAudioSinkInvoker, Dordenor.Player.Native.Droid.Core")]
		void EnableTunnelingV21 ();

		/// <java-name>experimentalFlushWithoutAudioTrackRelease</java-name>
		[global::Android.Runtime.Register ("experimentalFlushWithoutAudioTrackRelease", "()V", "GetExperimentalFlushWithoutAudioTrackReleaseHandler:Com.Google.Android.Exoplayer2.Audio.IAudioSinkInvoker, Dordenor.Player.Native.Droid.Core")]
		void ExperimentalFlushWithoutAudioTrackRelease ();

		/// <java-name>flush</java-name>
		[global::Android.Runtime.Register ("flush", "()V", "GetFlushHandler:Com.Google.Android.Exoplayer2.Audio.IAudioSinkInvoker, Dordenor.Player.Native.Droid.Core")]
		void Flush ();

		/// <java-name>getCurrentPositionUs</java-name>
		[global::Android.Runtime.Register ("getCurrentPositionUs", "(Z)J", "GetGetCurrentPositionUs_ZHandler:Com.Google.Android.Exoplayer2.Audio.IAudioSinkInvoker, Dordenor.Player.Native.Droid.Core")]
		long GetCurrentPositionUs (bool sourceEnded);

		/// <java-name>getFormatSupport</java-name>
		[global::Android.Runtime.Register ("getFormatSupport", "(Lcom/google/android/exoplayer2/Format;)I", "GetGetFormatSupport_Lcom_google_android_exoplayer2_Format_Handler:Com.Google.Android.Exoplayer2.Audio.IAudioSinkInvoker, Dordenor.Player.Native.Droid.Core")]
		int GetFormatSupport (global::Com.Google.Android.Exoplayer2.Format? format);

		/// <java-name>handleBuffer</java-name>
		[global::Android.Runtime.Register ("handleBuffer", "(Ljava/nio/ByteBuffer;JI)Z", "GetHandleBuffer_Ljava_nio_ByteBuffer_JIHandler:Com.Google.Android.Exoplayer2.Audio.IAudioSinkInvoker, Dordenor.Player.Native.Droid.Core")]
		bool HandleBuffer (global::Java.Nio.ByteBuffer? buffer, long presentationTimeUs, int encodedAccessUnitCount);

		/// <java-name>handleDiscontinuity</java-name>
		[global::Android.Runtime.Register ("handleDiscontinuity", "()V", "GetHandleDiscontinuityHandler:Com.Google.Android.Exoplayer2.Audio.IAudioSinkInvoker, Dordenor.Player.Native.Droid.Core")]
		void HandleDiscontinuity ();

		/// <java-name>pause</java-name>
		[global::Android.Runtime.Register ("pause", "()V", "GetPauseHandler:Com.Google.Android.Exoplayer2.Audio.IAudioSinkInvoker, Dordenor.Player.Native.Droid.Core")]
		void Pause ();

		/// <java-name>play</java-name>
		[global::Android.Runtime.Register ("play", "()V", "GetPlayHandler:Com.Google.Android.Exoplayer2.Audio.IAudioSinkInvoker, Dordenor.Player.Native.Droid.Core")]
		void Play ();

		/// <java-name>playToEndOfStream</java-name>
		[global::Android.Runtime.Register ("playToEndOfStream", "()V", "GetPlayToEndOfStreamHandler:Com.Google.Android.Exoplayer2.Audio.IAudioSinkInvoker, Dordenor.Player.Native.Droid.Core")]
		void PlayToEndOfStream ();

		/// <java-name>reset</java-name>
		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler:Com.Google.Android.Exoplayer2.Audio.IAudioSinkInvoker, Dordenor.Player.Native.Droid.Core")]
		void Reset ();

		/// <java-name>setAudioSessionId</java-name>
		[global::Android.Runtime.Register ("setAudioSessionId", "(I)V", "GetSetAudioSessionId_IHandler:Com.Google.Android.Exoplayer2.Audio.IAudioSinkInvoker, Dordenor.Player.Native.Droid.Core")]
		void SetAudioSessionId (int audioSessionId);

		/// <java-name>setAuxEffectInfo</java-name>
		[global::Android.Runtime.Register ("setAuxEffectInfo", "(Lcom/google/android/exoplayer2/audio/AuxEffectInfo;)V", "GetSetAuxEffectInfo_Lcom_google_android_exoplayer2_audio_AuxEffectInfo_Handler:Com.Google.Android.Exoplayer2.Audio.IAudioSinkInvoker, Dordenor.Player.Native.Droid.Core")]
		void SetAuxEffectInfo (global::Com.Google.Android.Exoplayer2.Audio.AuxEffectInfo? auxEffectInfo);

		/// <java-name>setListener</java-name>
		[global::Android.Runtime.Register ("setListener", "(Lcom/google/android/exoplayer2/audio/AudioSink$Listener;)V", "GetSetListener_Lcom_google_android_exoplayer2_audio_AudioSink_Listener_Handler:Com.Google.Android.Exoplayer2.Audio.IAudioSinkInvoker, Dordenor.Player.Native.Droid.Core")]
		void SetListener (global::Com.Google.Android.Exoplayer2.Audio.IAudioSinkListener listener);

		/// <java-name>setVolume</java-name>
		[global::Android.Runtime.Register ("setVolume", "(F)V", "GetSetVolume_FHandler:Com.Google.Android.Exoplayer2.Audio.IAudioSinkInvoker, Dordenor.Player.Native.Droid.Core")]
		void SetVolume (float volume);

		/// <java-name>supportsFormat</java-name>
		[global::Android.Runtime.Register ("supportsFormat", "(Lcom/google/android/exoplayer2/Format;)Z", "GetSupportsFormat_Lcom_google_android_exoplayer2_Format_Handler:Com.Google.Android.Exoplayer2.Audio.IAudioSinkInvoker, Dordenor.Player.Native.Droid.Core")]
		bool SupportsFormat (global::Com.Google.Android.Exoplayer2.Format? format);

	}

	/// <java-name>com/google/android/exoplayer2/audio/AudioSink$Listener</java-name>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/audio/AudioSink$Listener", "", "Com.Google.Android.Exoplayer2.Audio.IAudioSinkListenerInvoker")]
	public interface IAudioSinkListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <java-name>onPositionDiscontinuity</java-name>
		[global::Android.Runtime.Register ("onPositionDiscontinuity", "()V", "GetOnPositionDiscontinuityHandler:Com.Google.Android.Exoplayer2.Audio.IAudioSinkListenerInvoker, Dordenor.Player.Native.Droid.Core")]
		void OnPositionDiscontinuity ();

		/// <java-name>onSkipSilenceEnabledChanged</java-name>
		[global::Android.Runtime.Register ("onSkipSilenceEnabledChanged", "(Z)V", "GetOnSkipSilenceEnabledChanged_ZHandler:Com.Google.Android.Exoplayer2.Audio.IAudioSinkListenerInvoker, Dordenor.Player.Native.Droid.Core")]
		void OnSkipSilenceEnabledChanged (bool skipSilenceEnabled);

		/// <java-name>onUnderrun</java-name>
		[global::Android.Runtime.Register ("onUnderrun", "(IJJ)V", "GetOnUnderrun_IJJHandler:Com.Google.Android.Exoplayer2.Audio.IAudioSinkListenerInvoker, Dordenor.Player.Native.Droid.Core")]
		void OnUnderrun (int bufferSize, long bufferSizeMs, long elapsedSinceLastFeedMs);

	}
}
