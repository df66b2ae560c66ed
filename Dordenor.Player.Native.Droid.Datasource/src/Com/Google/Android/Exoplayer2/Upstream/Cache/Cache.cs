/*
 * Declares C# binding interfaces for a Java cache type and its nested listener type. Neither
 * interface holds state or logic. Each member carries a Register attribute that ties it to a Java
 * method name and JNI signature, plus a handler string naming a static method on an invoker type.
 * When C# calls a Java-backed object, the call goes through the invoker named on the interface.
 * When Java calls a C# implementation, the runtime uses the handler's delegate. The listener
 * methods receive the cache object as their first argument, so one listener instance can tell
 * apart events from several caches.
 */
using Android.Runtime;
using Java.IO;
using System;

using NavigableSet = Java.Util.INavigableSet;

namespace Com.Google.Android.Exoplayer2.Upstream.Cache {

	/// <summary>
	/// The first argument is the JNI class name, written with slashes instead of dots. The third
	/// argument names the invoker type that Xamarin.Android uses to wrap a Java object implementing
	/// this interface when it reaches C#. Renaming ICacheInvoker, moving its namespace, or moving
	/// it to an assembly other than the one named in the member handler strings breaks that lookup
	/// at runtime, not at compile time. Every parameter is declared nullable, so the C# compiler
	/// never blocks passing null. Whether Java accepts null is decided by the Java implementation.
	/// </summary>
	[global::Android.Runtime.Register("com/google/android/exoplayer2/upstream/cache/Cache", "", "Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheInvoker")]
	public interface ICache : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <java-name>
		/// getCacheSpace ()J
		/// </java-name>
		long CacheSpace {
			// "()J" is JNI for no arguments and a Java long result, which maps to a 64-bit C#
			// long. The handler string has the form method:type, assembly. The runtime resolves it
			// by name, so the method, type and assembly names must match exactly. The same
			// encoding decodes longer signatures. For example, getCachedBytes
			// "(Ljava/lang/String;JJ)J" reads as one String, two longs, and a long result, which
			// matches GetCachedBytes(string?, long, long) returning long. If a C# parameter list
			// changes without its signature string, binding fails when the method is called.
			[global::Android.Runtime.Register("getCacheSpace", "()J", "GetGetCacheSpaceHandler:Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheInvoker, Dordenor.Player.Native.Droid.Datasource")] get;
		}

		/// <java-name>
		/// getKeys ()Ljava/util/Set;
		/// </java-name>
		global::System.Collections.Generic.ICollection<string> Keys {
			// The Java getter returns java.util.Set. It is exposed as a collection of strings, so
			// the C# type does not carry the set's no-duplicate rule. If this type changes, the
			// binding layer must still be able to marshal a Java Set into the new type.
			[global::Android.Runtime.Register("getKeys", "()Ljava/util/Set;", "GetGetKeysHandler:Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheInvoker, Dordenor.Player.Native.Droid.Datasource")] get;
		}

		/// <java-name>
		/// getUid ()J
		/// </java-name>
		long Uid {
			// This getter has the same "()J" signature as getCacheSpace. The two are told apart
			// only by their Java method names and handler names. If those names were swapped, both
			// would still bind without error, but each property would silently return the other
			// Java method's value. When changing any registration string, check the Java name, the
			// JNI signature and the handler name together against the Java type.
			[global::Android.Runtime.Register("getUid", "()J", "GetGetUidHandler:Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheInvoker, Dordenor.Player.Native.Droid.Datasource")] get;
		}

		/// <java-name>
		/// addListener (Ljava/lang/String;Lcom/google/android/exoplayer2/upstream/cache/Cache$Listener;)Ljava/util/NavigableSet;
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute("addListener", "(Ljava/lang/String;Lcom/google/android/exoplayer2/upstream/cache/Cache$Listener;)Ljava/util/NavigableSet;", "GetAddListener_Ljava_lang_String_Lcom_google_android_exoplayer2_upstream_cache_Cache_Listener_Handler:Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheInvoker, Dordenor.Player.Native.Droid.Datasource")]
		NavigableSet AddListener(string? key, ICacheListener? listener);

		/// <java-name>
		/// applyContentMetadataMutations (Ljava/lang/String;Lcom/google/android/exoplayer2/upstream/cache/ContentMetadataMutations;)V
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute("applyContentMetadataMutations", "(Ljava/lang/String;Lcom/google/android/exoplayer2/upstream/cache/ContentMetadataMutations;)V", "GetApplyContentMetadataMutations_Ljava_lang_String_Lcom_google_android_exoplayer2_upstream_cache_ContentMetadataMutations_Handler:Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheInvoker, Dordenor.Player.Native.Droid.Datasource")]
		void ApplyContentMetadataMutations(string? key, ContentMetadataMutations? mutations);

		/// <java-name>
		/// commitFile (Ljava/io/File;J)V
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute("commitFile", "(Ljava/io/File;J)V", "GetCommitFile_Ljava_io_File_JHandler:Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheInvoker, Dordenor.Player.Native.Droid.Datasource")]
		void CommitFile(global::Java.IO.File? file, long length);

		/// <java-name>
		/// getCachedBytes (Ljava/lang/String;JJ)J
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute("getCachedBytes", "(Ljava/lang/String;JJ)J", "GetGetCachedBytes_Ljava_lang_String_JJHandler:Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheInvoker, Dordenor.Player.Native.Droid.Datasource")]
		long GetCachedBytes(string? key, long position, long length);

		/// <java-name>
		/// getCachedLength (Ljava/lang/String;JJ)J
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute("getCachedLength", "(Ljava/lang/String;JJ)J", "GetGetCachedLength_Ljava_lang_String_JJHandler:Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheInvoker, Dordenor.Player.Native.Droid.Datasource")]
		long GetCachedLength(string? key, long position, long length);

		/// <java-name>
		/// getCachedSpans (Ljava/lang/String;)Ljava/util/NavigableSet;
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute("getCachedSpans", "(Ljava/lang/String;)Ljava/util/NavigableSet;", "GetGetCachedSpans_Ljava_lang_String_Handler:Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheInvoker, Dordenor.Player.Native.Droid.Datasource")]
		NavigableSet? GetCachedSpans(string? key);

		/// <java-name>
		/// getContentMetadata (Ljava/lang/String;)Lcom/google/android/exoplayer2/upstream/cache/ContentMetadata;
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute("getContentMetadata", "(Ljava/lang/String;)Lcom/google/android/exoplayer2/upstream/cache/ContentMetadata;", "GetGetContentMetadata_Ljava_lang_String_Handler:Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheInvoker, Dordenor.Player.Native.Droid.Datasource")]
		Com.Google.Android.Exoplayer2.Upstream.Cache.IContentMetadata? GetContentMetadata(string? key);

		/// <java-name>
		/// isCached (Ljava/lang/String;JJ)Z
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute("isCached", "(Ljava/lang/String;JJ)Z", "GetIsCached_Ljava_lang_String_JJHandler:Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheInvoker, Dordenor.Player.Native.Droid.Datasource")]
		bool IsCached(string? key, long position, long length);

		/// <java-name>
		/// release ()V
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute("release", "()V", "GetReleaseHandler:Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheInvoker, Dordenor.Player.Native.Droid.Datasource")]
		void Release();

		/// <java-name>
		/// releaseHoleSpan (Lcom/google/android/exoplayer2/upstream/cache/CacheSpan;)V
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute("releaseHoleSpan", "(Lcom/google/android/exoplayer2/upstream/cache/CacheSpan;)V", "GetReleaseHoleSpan_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_Handler:Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheInvoker, Dordenor.Player.Native.Droid.Datasource")]
		void ReleaseHoleSpan(CacheSpan? holeSpan);

		/// <java-name>
		/// removeListener (Ljava/lang/String;Lcom/google/android/exoplayer2/upstream/cache/Cache$Listener;)V
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute("removeListener", "(Ljava/lang/String;Lcom/google/android/exoplayer2/upstream/cache/Cache$Listener;)V", "GetRemoveListener_Ljava_lang_String_Lcom_google_android_exoplayer2_upstream_cache_Cache_Listener_Handler:Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheInvoker, Dordenor.Player.Native.Droid.Datasource")]
		void RemoveListener(string? key, ICacheListener? listener);

		/// <java-name>
		/// removeResource (Ljava/lang/String;)V
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute("removeResource", "(Ljava/lang/String;)V", "GetRemoveResource_Ljava_lang_String_Handler:Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheInvoker, Dordenor.Player.Native.Droid.Datasource")]
		void RemoveResource(string? key);

		/// <java-name>
		/// removeSpan (Lcom/google/android/exoplayer2/upstream/cache/CacheSpan;)V
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute("removeSpan", "(Lcom/google/android/exoplayer2/upstream/cache/CacheSpan;)V", "GetRemoveSpan_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_Handler:Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheInvoker, Dordenor.Player.Native.Droid.Datasource")]
		void RemoveSpan(CacheSpan? span);

		/// <java-name>
		/// startFile (Ljava/lang/String;JJ)Ljava/io/File;
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute("startFile", "(Ljava/lang/String;JJ)Ljava/io/File;", "GetStartFile_Ljava_lang_String_JJHandler:Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheInvoker, Dordenor.Player.Native.Droid.Datasource")]
		global::Java.IO.File? StartFile(string? key, long position, long length);

		/// <java-name>
		/// startReadWrite (Ljava/lang/String;JJ)Lcom/google/android/exoplayer2/upstream/cache/CacheSpan;
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute("startReadWrite", "(Ljava/lang/String;JJ)Lcom/google/android/exoplayer2/upstream/cache/CacheSpan;", "GetStartReadWrite_Ljava_lang_String_JJHandler:Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheInvoker, Dordenor.Player.Native.Droid.Datasource")]
		CacheSpan? StartReadWrite(string? key, long position, long length);

		/// <java-name>
		/// startReadWriteNonBlocking (Ljava/lang/String;JJ)Lcom/google/android/exoplayer2/upstream/cache/CacheSpan;
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute("startReadWriteNonBlocking", "(Ljava/lang/String;JJ)Lcom/google/android/exoplayer2/upstream/cache/CacheSpan;", "GetStartReadWriteNonBlocking_Ljava_lang_String_JJHandler:Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheInvoker, Dordenor.Player.Native.Droid.Datasource")]
		CacheSpan? StartReadWriteNonBlocking(string? key, long position, long length);
	}

	/// <summary>
	/// The '$' in the JNI name marks Listener as a class nested inside the Java Cache type. The
	/// third argument points at a separate invoker, ICacheListenerInvoker, so listener wrapping is
	/// resolved independently of ICache. Both onSpanAdded and onSpanRemoved pass the cache and one
	/// span. onSpanTouched passes the cache and two spans, in the order oldSpan then newSpan, as
	/// its JNI signature lists three object arguments. A C# class implementing this interface is
	/// invoked from Java through these handlers, so it must keep these exact parameter orders for
	/// the runtime to marshal arguments correctly.
	/// </summary>
	[global::Android.Runtime.Register("com/google/android/exoplayer2/upstream/cache/Cache$Listener", "", "Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheListenerInvoker")]
	public interface ICacheListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <java-name>
		/// onSpanAdded (Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/cache/CacheSpan;)V
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute("onSpanAdded", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/cache/CacheSpan;)V", "GetOnSpanAdded_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_Handler:Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheListenerInvoker, Dordenor.Player.Native.Droid.Datasource")]
		void OnSpanAdded(ICache? cache, CacheSpan? span);

		/// <java-name>
		/// onSpanRemoved (Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/cache/CacheSpan;)V
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute("onSpanRemoved", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/cache/CacheSpan;)V", "GetOnSpanRemoved_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_Handler:Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheListenerInvoker, Dordenor.Player.Native.Droid.Datasource")]
		void OnSpanRemoved(ICache? cache, CacheSpan? span);

		/// <java-name>
		/// onSpanTouched (Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/cache/CacheSpan;Lcom/google/android/exoplayer2/upstream/cache/CacheSpan;)V
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute("onSpanTouched", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/cache/CacheSpan;Lcom/google/android/exoplayer2/upstream/cache/CacheSpan;)V", "GetOnSpanTouched_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_Handler:Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheListenerInvoker, Dordenor.Player.Native.Droid.Datasource")]
		void OnSpanTouched(ICache? cache, CacheSpan? oldSpan, CacheSpan? newSpan);
	}
}
