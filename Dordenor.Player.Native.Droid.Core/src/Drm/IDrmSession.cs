/*
 * Maps the Java DrmSession interface onto C# using the same Register pattern of Java name, JNI
 * signature and connector to the IDrmSessionInvoker type. Java types are kept rather than
 * converted to .NET ones: the state is a raw int, the scheme is a java.util.UUID, and the offline
 * key set id is a byte array. Acquire and Release both take a
 * DrmSessionEventListenerEventDispatcher, which the Java side receives on each of those calls.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Drm {
	/// <java-name>com/google/android/exoplayer2/drm/DrmSession</java-name>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/drm/DrmSession", "", "Com.Google.Android.Exoplayer2.Drm.IDrmSessionInvoker")]
	public interface IDrmSession : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <java-name>getCryptoConfig</java-name>
		global::Com.Google.Android.Exoplayer2.Decoder.ICryptoConfig? CryptoConfig {
			// Read-only and nullable, mapped to getCryptoConfig. The attribute sits on its own
			// line above get, which is equivalent to placing it inline on the accessor.
			[global::Android.Runtime.Register ("getCryptoConfig", "()Lcom/google/android/exoplayer2/decoder/CryptoConfig;", "GetGetCryptoConfigHandler:Com.Google.Android.Exoplayer2.Drm.IDrmSessionInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}

		/// <java-name>getError</java-name>
		global::Com.Google.Android.Exoplayer2.Drm.DrmSessionDrmSessionException? Error {
			// The "$" in DrmSession$DrmSessionException marks a Java nested class. In C# it
			// appears as the flattened name DrmSessionDrmSessionException.
			[global::Android.Runtime.Register ("getError", "()Lcom/google/android/exoplayer2/drm/DrmSession$DrmSessionException;", "GetGetErrorHandler:Com.Google.Android.Exoplayer2.Drm.IDrmSessionInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}

		/// <java-name>getSchemeUuid</java-name>
		global::Java.Util.UUID? SchemeUuid {
			// Returns java.util.UUID, not System.Guid, so callers compare scheme ids as Java
			// objects.
			[global::Android.Runtime.Register ("getSchemeUuid", "()Ljava/util/UUID;", "GetGetSchemeUuidHandler:Com.Google.Android.Exoplayer2.Drm.IDrmSessionInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}

		/// <java-name>getState</java-name>
		int State {
			// The signature "()I" returns a plain Java int, so state values are integer codes
			// defined on the Java side, with no C# enum.
			[global::Android.Runtime.Register ("getState", "()I", "GetGetStateHandler:Com.Google.Android.Exoplayer2.Drm.IDrmSessionInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}

		/// <java-name>acquire</java-name>
		[global::Android.Runtime.Register ("acquire", "(Lcom/google/android/exoplayer2/drm/DrmSessionEventListener$EventDispatcher;)V", "GetAcquire_Lcom_google_android_exoplayer2_drm_DrmSessionEventListener_EventDispatcher_Handler:Com.Google.Android.Exoplayer2.Drm.IDrmSessionInvoker, Dordenor.Player.Native.Droid.Core")]
		void Acquire (global::Com.Google.Android.Exoplayer2.Drm.DrmSessionEventListenerEventDispatcher? eventDispatcher);

		/// <java-name>getOfflineLicenseKeySetId</java-name>
		[global::Android.Runtime.Register ("getOfflineLicenseKeySetId", "()[B", "GetGetOfflineLicenseKeySetIdHandler:Com.Google.Android.Exoplayer2.Drm.IDrmSessionInvoker, Dordenor.Player.Native.Droid.Core")]
		byte[] GetOfflineLicenseKeySetId ();

		/// <java-name>queryKeyStatus</java-name>
		[global::Android.Runtime.Register ("queryKeyStatus", "()Ljava/util/Map;", "GetQueryKeyStatusHandler:Com.Google.Android.Exoplayer2.Drm.IDrmSessionInvoker, Dordenor.Player.Native.Droid.Core")]
		global::System.Collections.Generic.IDictionary<string, string> QueryKeyStatus ();

		/// <java-name>release</java-name>
		[global::Android.Runtime.Register ("release", "(Lcom/google/android/exoplayer2/drm/DrmSessionEventListener$EventDispatcher;)V", "GetRelease_Lcom_google_android_exoplayer2_drm_DrmSessionEventListener_EventDispatcher_Handler:Com.Google.Android.Exoplayer2.Drm.IDrmSessionInvoker, Dordenor.Player.Native.Droid.Core")]
		void Release (global::Com.Google.Android.Exoplayer2.Drm.DrmSessionEventListenerEventDispatcher? eventDispatcher);

		/// <java-name>requiresSecureDecoder</java-name>
		[global::Android.Runtime.Register ("requiresSecureDecoder", "(Ljava/lang/String;)Z", "GetRequiresSecureDecoder_Ljava_lang_String_Handler:Com.Google.Android.Exoplayer2.Drm.IDrmSessionInvoker, Dordenor.Player.Native.Droid.Core")]
		bool RequiresSecureDecoder (string? mimeType);

	}
}
