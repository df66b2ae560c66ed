/*
 * Lets managed code use a Java object that implements the MediaSource interface through the
 * managed IMediaSource interface, and lets Java call into a managed IMediaSource implementation.
 * For managed-to-Java calls, each method looks up a JNI method ID on first use against class_ref,
 * packs its arguments into a stack array of JValue, and calls the Java method on Handle. For
 * Java-to-managed calls, the static n_ methods, handed out as delegates by the Get...Handler
 * methods, turn raw JNI handles into managed peers and forward to the matching interface member.
 * The static _members and each delegate cache are shared by all instances. class_ref and the
 * method ID caches belong to one instance: class_ref is created in the constructor, every lookup
 * depends on it, and Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Source {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.source']/interface[@name='MediaSource']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/MediaSource", DoNotGenerateAcw=true)]
	internal class IMediaSourceInvoker : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Source.IMediaSource {

		/// <summary>
		/// Class reference of the MediaSource interface itself, taken from the shared _members;
		/// Validate uses it. Unlike class_ref, it does not depend on which Java class implements
		/// the interface.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the single static _members, so every instance shares one interface-class lookup
		/// and one managed peer type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance class_ref, which is the runtime class of the wrapped object and
		/// not the interface class behind java_class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed peer type held by _members, which is the type passed to
		/// XAPeerMembers where _members is built at the end of the class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object. It is set once in the
		/// constructor, and each GetMethodID call resolves against it, so method IDs come from the
		/// implementing class. Dispose deletes it and resets it to zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The new modifier hides the inherited GetObject so that callers get an IMediaSource-typed
		/// peer for the handle, with ownership handled as the transfer argument says.
		/// </summary>
		public static new global::Com.Google.Android.Exoplayer2.Source.IMediaSource GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSource> (handle, transfer);
		}

		/// <summary>
		/// Runs while the base constructor's arguments are evaluated, before the base class stores
		/// the handle. A handle whose object does not implement MediaSource is rejected with an
		/// InvalidCastException that names its actual Java class. Any other handle is returned
		/// unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.source.MediaSource"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only when one is held, then zeroes the field so that
		/// a second Dispose call finds zero and skips the delete. base.Dispose then deals with the
		/// wrapped object's own handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor, so a wrong handle throws before any peer is
		/// set up. The body can then read Handle, because the base class has stored it by that
		/// point.
		/// </summary>
		public IMediaSourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only good inside the current JNI
			// frame. It is promoted to a global reference so that later calls from any frame can
			// use it, and the local one is deleted at once so it does not sit in the local
			// reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}



		/// <summary>
		/// Static cache for the Java-to-managed getMediaItem delegate. It stays null until the
		/// handler is first requested and is then reused by every instance.
		/// </summary>
		static Delegate cb_getMediaItem;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first request and returns the same object afterwards. The
		/// Func signature means JNI environment, Java this, and a returned object handle.
		/// </summary>
		static Delegate GetGetMediaItemHandler ()
		{
			if (cb_getMediaItem == null)
				cb_getMediaItem = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediaItem);
			return cb_getMediaItem;
		}

		/// <summary>
		/// Java calls this with its environment and the Java object. DoNotTransfer leaves ownership
		/// of native__this with the caller. The managed MediaItem is handed back as a new local JNI
		/// reference, which becomes the Java method's return value.
		/// </summary>
		static IntPtr n_GetMediaItem (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.Source.IMediaSource __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MediaItem);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the getMediaItem method ID. Zero means the ID has not been looked
		/// up yet.
		/// </summary>
		IntPtr id_getMediaItem;
		/// <summary>
		/// In standard JNI notation, the signature "()Lcom/google/android/exoplayer2/MediaItem;"
		/// means no parameters and a MediaItem return. The first read looks up the ID and later
		/// reads reuse it. CallObjectMethod returns a local reference, and TransferLocalRef gives
		/// that reference to the wrapper GetObject returns, so no local reference is left behind.
		/// </summary>
		public unsafe global::Com.Google.Android.Exoplayer2.MediaItem MediaItem {
			get {
				if (id_getMediaItem == IntPtr.Zero)
					id_getMediaItem = JNIEnv.GetMethodID (class_ref, "getMediaItem", "()Lcom/google/android/exoplayer2/MediaItem;");
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.MediaItem> (JNIEnv.CallObjectMethod (Handle, id_getMediaItem), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static delegate cache for the Java-to-managed addDrmEventListener entry. It is filled on
		/// the first request and shared by every instance.
		/// </summary>
		static Delegate cb_addDrmEventListener_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DrmSessionEventListener_;
#pragma warning disable 0169
		/// <summary>
		/// The Action takes four IntPtr values: JNI environment, Java this, handler handle and
		/// listener handle. It returns nothing because the Java method is void.
		/// </summary>
		static Delegate GetAddDrmEventListener_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DrmSessionEventListener_Handler ()
		{
			if (cb_addDrmEventListener_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DrmSessionEventListener_ == null)
				cb_addDrmEventListener_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DrmSessionEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddDrmEventListener_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DrmSessionEventListener_);
			return cb_addDrmEventListener_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DrmSessionEventListener_;
		}

		/// <summary>
		/// Turns each raw argument into its managed peer with DoNotTransfer, so Java keeps
		/// ownership of its references, and then calls the managed implementation with the handler
		/// first and the listener second.
		/// </summary>
		static void n_AddDrmEventListener_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DrmSessionEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_handler, IntPtr native_eventListener)
		{
			global::Com.Google.Android.Exoplayer2.Source.IMediaSource __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Handler handler = global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (native_handler, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Drm.IDrmSessionEventListener eventListener = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Drm.IDrmSessionEventListener> (native_eventListener, JniHandleOwnership.DoNotTransfer);
			__this.AddDrmEventListener (handler, eventListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the addDrmEventListener method ID, looked up on first call.
		/// </summary>
		IntPtr id_addDrmEventListener_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DrmSessionEventListener_;
		/// <summary>
		/// The signature
		/// "(Landroid/os/Handler;Lcom/google/android/exoplayer2/drm/DrmSessionEventListener;)V"
		/// describes two object parameters and a void return. The two JValue slots must follow the
		/// Java parameter order: handler goes in slot 0 and the listener in slot 1. A null argument
		/// is sent as a zero handle, which Java sees as null. Each argument is cast to
		/// Java.Lang.Object to read its Handle, so an implementation that does not derive from
		/// Java.Lang.Object makes the cast throw InvalidCastException.
		/// </summary>
		public unsafe void AddDrmEventListener (global::Android.OS.Handler handler, global::Com.Google.Android.Exoplayer2.Drm.IDrmSessionEventListener eventListener)
		{
			if (id_addDrmEventListener_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DrmSessionEventListener_ == IntPtr.Zero)
				id_addDrmEventListener_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DrmSessionEventListener_ = JNIEnv.GetMethodID (class_ref, "addDrmEventListener", "(Landroid/os/Handler;Lcom/google/android/exoplayer2/drm/DrmSessionEventListener;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (handler == null ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
			__args [1] = new JValue (eventListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventListener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_addDrmEventListener_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DrmSessionEventListener_, __args);
		}

		/// <summary>
		/// Static delegate cache for the Java-to-managed addEventListener entry, shared by all
		/// instances.
		/// </summary>
		static Delegate cb_addEventListener_Landroid_os_Handler_Lcom_google_android_exoplayer2_source_MediaSourceEventListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request. Its four IntPtr parameters are environment,
		/// this, handler and listener.
		/// </summary>
		static Delegate GetAddEventListener_Landroid_os_Handler_Lcom_google_android_exoplayer2_source_MediaSourceEventListener_Handler ()
		{
			if (cb_addEventListener_Landroid_os_Handler_Lcom_google_android_exoplayer2_source_MediaSourceEventListener_ == null)
				cb_addEventListener_Landroid_os_Handler_Lcom_google_android_exoplayer2_source_MediaSourceEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddEventListener_Landroid_os_Handler_Lcom_google_android_exoplayer2_source_MediaSourceEventListener_);
			return cb_addEventListener_Landroid_os_Handler_Lcom_google_android_exoplayer2_source_MediaSourceEventListener_;
		}

		/// <summary>
		/// Same conversion as the DRM listener callback, but the second argument is resolved as an
		/// IMediaSourceEventListener. Every peer is looked up with DoNotTransfer.
		/// </summary>
		static void n_AddEventListener_Landroid_os_Handler_Lcom_google_android_exoplayer2_source_MediaSourceEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_handler, IntPtr native_eventListener)
		{
			global::Com.Google.Android.Exoplayer2.Source.IMediaSource __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Handler handler = global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (native_handler, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Source.IMediaSourceEventListener eventListener = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSourceEventListener> (native_eventListener, JniHandleOwnership.DoNotTransfer);
			__this.AddEventListener (handler, eventListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the addEventListener method ID, looked up on first call.
		/// </summary>
		IntPtr id_addEventListener_Landroid_os_Handler_Lcom_google_android_exoplayer2_source_MediaSourceEventListener_;
		/// <summary>
		/// Differs from AddDrmEventListener only in the listener's Java type in the signature. Slot
		/// 0 holds the handler and slot 1 the listener. A null argument goes across as a zero
		/// handle.
		/// </summary>
		public unsafe void AddEventListener (global::Android.OS.Handler handler, global::Com.Google.Android.Exoplayer2.Source.IMediaSourceEventListener eventListener)
		{
			if (id_addEventListener_Landroid_os_Handler_Lcom_google_android_exoplayer2_source_MediaSourceEventListener_ == IntPtr.Zero)
				id_addEventListener_Landroid_os_Handler_Lcom_google_android_exoplayer2_source_MediaSourceEventListener_ = JNIEnv.GetMethodID (class_ref, "addEventListener", "(Landroid/os/Handler;Lcom/google/android/exoplayer2/source/MediaSourceEventListener;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (handler == null ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
			__args [1] = new JValue (eventListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventListener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_addEventListener_Landroid_os_Handler_Lcom_google_android_exoplayer2_source_MediaSourceEventListener_, __args);
		}

		/// <summary>
		/// Static delegate cache for the Java-to-managed disable entry.
		/// </summary>
		static Delegate cb_disable_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_;
#pragma warning disable 0169
		/// <summary>
		/// The Action has three IntPtr parameters: environment, this, and the caller handle.
		/// </summary>
		static Delegate GetDisable_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_Handler ()
		{
			if (cb_disable_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_ == null)
				cb_disable_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Disable_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_);
			return cb_disable_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_;
		}

		/// <summary>
		/// Resolves the caller argument as IMediaSourceMediaSourceCaller without taking ownership
		/// and passes it to the managed Disable.
		/// </summary>
		static void n_Disable_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_ (IntPtr jnienv, IntPtr native__this, IntPtr native_caller)
		{
			global::Com.Google.Android.Exoplayer2.Source.IMediaSource __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Source.IMediaSourceMediaSourceCaller caller = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSourceMediaSourceCaller> (native_caller, JniHandleOwnership.DoNotTransfer);
			__this.Disable (caller);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the disable method ID, looked up on first call.
		/// </summary>
		IntPtr id_disable_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_;
		/// <summary>
		/// In the signature, "MediaSource$MediaSourceCaller" is JNI notation for MediaSourceCaller
		/// nested inside MediaSource, which is the Java type the managed
		/// IMediaSourceMediaSourceCaller stands for. There is one argument slot, and a null caller
		/// is sent as zero.
		/// </summary>
		public unsafe void Disable (global::Com.Google.Android.Exoplayer2.Source.IMediaSourceMediaSourceCaller caller)
		{
			if (id_disable_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_ == IntPtr.Zero)
				id_disable_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_ = JNIEnv.GetMethodID (class_ref, "disable", "(Lcom/google/android/exoplayer2/source/MediaSource$MediaSourceCaller;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (caller == null ? IntPtr.Zero : ((global::Java.Lang.Object) caller).Handle);
			JNIEnv.CallVoidMethod (Handle, id_disable_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_, __args);
		}

		/// <summary>
		/// Static delegate cache for the Java-to-managed enable entry.
		/// </summary>
		static Delegate cb_enable_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_;
#pragma warning disable 0169
		/// <summary>
		/// Built on the first request with the same three-IntPtr shape as the disable handler.
		/// </summary>
		static Delegate GetEnable_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_Handler ()
		{
			if (cb_enable_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_ == null)
				cb_enable_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Enable_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_);
			return cb_enable_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_;
		}

		/// <summary>
		/// Resolves this and the caller with DoNotTransfer, then forwards to the managed Enable.
		/// </summary>
		static void n_Enable_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_ (IntPtr jnienv, IntPtr native__this, IntPtr native_caller)
		{
			global::Com.Google.Android.Exoplayer2.Source.IMediaSource __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Source.IMediaSourceMediaSourceCaller caller = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSourceMediaSourceCaller> (native_caller, JniHandleOwnership.DoNotTransfer);
			__this.Enable (caller);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the enable method ID, looked up on first call.
		/// </summary>
		IntPtr id_enable_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_;
		/// <summary>
		/// Same single-argument pattern and parameter type as Disable, but it binds the Java method
		/// named enable.
		/// </summary>
		public unsafe void Enable (global::Com.Google.Android.Exoplayer2.Source.IMediaSourceMediaSourceCaller caller)
		{
			if (id_enable_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_ == IntPtr.Zero)
				id_enable_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_ = JNIEnv.GetMethodID (class_ref, "enable", "(Lcom/google/android/exoplayer2/source/MediaSource$MediaSourceCaller;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (caller == null ? IntPtr.Zero : ((global::Java.Lang.Object) caller).Handle);
			JNIEnv.CallVoidMethod (Handle, id_enable_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_, __args);
		}

		/// <summary>
		/// Static delegate cache for the Java-to-managed maybeThrowSourceInfoRefreshError entry.
		/// </summary>
		static Delegate cb_maybeThrowSourceInfoRefreshError;
#pragma warning disable 0169
		/// <summary>
		/// The Action takes only environment and this, because the Java method has no parameters.
		/// </summary>
		static Delegate GetMaybeThrowSourceInfoRefreshErrorHandler ()
		{
			if (cb_maybeThrowSourceInfoRefreshError == null)
				cb_maybeThrowSourceInfoRefreshError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_MaybeThrowSourceInfoRefreshError);
			return cb_maybeThrowSourceInfoRefreshError;
		}

		/// <summary>
		/// Looks up the managed peer for the Java object and calls its
		/// MaybeThrowSourceInfoRefreshError. No arguments need converting.
		/// </summary>
		static void n_MaybeThrowSourceInfoRefreshError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.Source.IMediaSource __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaybeThrowSourceInfoRefreshError ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the maybeThrowSourceInfoRefreshError method ID, looked up on first
		/// call.
		/// </summary>
		IntPtr id_maybeThrowSourceInfoRefreshError;
		/// <summary>
		/// The signature "()V" means no parameters and no return value, so no JValue array is
		/// built. CallVoidMethod is called with only the object handle and the method ID.
		/// </summary>
		public unsafe void MaybeThrowSourceInfoRefreshError ()
		{
			if (id_maybeThrowSourceInfoRefreshError == IntPtr.Zero)
				id_maybeThrowSourceInfoRefreshError = JNIEnv.GetMethodID (class_ref, "maybeThrowSourceInfoRefreshError", "()V");
			JNIEnv.CallVoidMethod (Handle, id_maybeThrowSourceInfoRefreshError);
		}

		/// <summary>
		/// Static delegate cache for the Java-to-managed prepareSource entry, the only callback
		/// here with three arguments.
		/// </summary>
		static Delegate cb_prepareSource_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_google_android_exoplayer2_analytics_PlayerId_;
#pragma warning disable 0169
		/// <summary>
		/// The Action takes five IntPtr values: environment, this, caller, transfer listener and
		/// player id.
		/// </summary>
		static Delegate GetPrepareSource_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_google_android_exoplayer2_analytics_PlayerId_Handler ()
		{
			if (cb_prepareSource_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_google_android_exoplayer2_analytics_PlayerId_ == null)
				cb_prepareSource_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_google_android_exoplayer2_analytics_PlayerId_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PrepareSource_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_google_android_exoplayer2_analytics_PlayerId_);
			return cb_prepareSource_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_google_android_exoplayer2_analytics_PlayerId_;
		}

		/// <summary>
		/// Converts the three handles to IMediaSourceMediaSourceCaller, ITransferListener and
		/// PlayerId peers with DoNotTransfer, then calls PrepareSource with them in the same order.
		/// </summary>
		static void n_PrepareSource_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_google_android_exoplayer2_analytics_PlayerId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_caller, IntPtr native_mediaTransferListener, IntPtr native_playerId)
		{
			global::Com.Google.Android.Exoplayer2.Source.IMediaSource __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Source.IMediaSourceMediaSourceCaller caller = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSourceMediaSourceCaller> (native_caller, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener mediaTransferListener = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener> (native_mediaTransferListener, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Analytics.PlayerId playerId = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Analytics.PlayerId> (native_playerId, JniHandleOwnership.DoNotTransfer);
			__this.PrepareSource (caller, mediaTransferListener, playerId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the prepareSource method ID, looked up on first call.
		/// </summary>
		IntPtr id_prepareSource_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_google_android_exoplayer2_analytics_PlayerId_;
		/// <summary>
		/// The slot order caller, transfer listener, player id matches the three parameters in the
		/// JNI signature. If the slots were swapped, Java would receive objects of the wrong types.
		/// Any argument may be null and is then sent as a zero handle. PlayerId is a class and not
		/// an interface, but its Handle is read through the same Java.Lang.Object cast.
		/// </summary>
		public unsafe void PrepareSource (global::Com.Google.Android.Exoplayer2.Source.IMediaSourceMediaSourceCaller caller, global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener mediaTransferListener, global::Com.Google.Android.Exoplayer2.Analytics.PlayerId playerId)
		{
			if (id_prepareSource_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_google_android_exoplayer2_analytics_PlayerId_ == IntPtr.Zero)
				id_prepareSource_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_google_android_exoplayer2_analytics_PlayerId_ = JNIEnv.GetMethodID (class_ref, "prepareSource", "(Lcom/google/android/exoplayer2/source/MediaSource$MediaSourceCaller;Lcom/google/android/exoplayer2/upstream/TransferListener;Lcom/google/android/exoplayer2/analytics/PlayerId;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (caller == null ? IntPtr.Zero : ((global::Java.Lang.Object) caller).Handle);
			__args [1] = new JValue (mediaTransferListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) mediaTransferListener).Handle);
			__args [2] = new JValue (playerId == null ? IntPtr.Zero : ((global::Java.Lang.Object) playerId).Handle);
			JNIEnv.CallVoidMethod (Handle, id_prepareSource_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_google_android_exoplayer2_analytics_PlayerId_, __args);
		}

		/// <summary>
		/// Static delegate cache for the Java-to-managed releasePeriod entry.
		/// </summary>
		static Delegate cb_releasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_;
#pragma warning disable 0169
		/// <summary>
		/// The Action takes three IntPtr values: environment, this, and the media period handle.
		/// </summary>
		static Delegate GetReleasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_Handler ()
		{
			if (cb_releasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_ == null)
				cb_releasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReleasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_);
			return cb_releasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_;
		}

		/// <summary>
		/// Resolves the period as an IMediaPeriod peer without taking ownership and passes it to
		/// the managed ReleasePeriod.
		/// </summary>
		static void n_ReleasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaPeriod)
		{
			global::Com.Google.Android.Exoplayer2.Source.IMediaSource __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod mediaPeriod = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod> (native_mediaPeriod, JniHandleOwnership.DoNotTransfer);
			__this.ReleasePeriod (mediaPeriod);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the releasePeriod method ID, looked up on first call.
		/// </summary>
		IntPtr id_releasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_;
		/// <summary>
		/// Takes one MediaPeriod argument; a null period is sent as zero. The call only passes the
		/// period's handle to Java and does nothing to the managed wrapper.
		/// </summary>
		public unsafe void ReleasePeriod (global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod mediaPeriod)
		{
			if (id_releasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_ == IntPtr.Zero)
				id_releasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_ = JNIEnv.GetMethodID (class_ref, "releasePeriod", "(Lcom/google/android/exoplayer2/source/MediaPeriod;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (mediaPeriod == null ? IntPtr.Zero : ((global::Java.Lang.Object) mediaPeriod).Handle);
			JNIEnv.CallVoidMethod (Handle, id_releasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_, __args);
		}

		/// <summary>
		/// Static delegate cache for the Java-to-managed releaseSource entry.
		/// </summary>
		static Delegate cb_releaseSource_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_;
#pragma warning disable 0169
		/// <summary>
		/// Built on the first request with the same three-IntPtr shape as the enable and disable
		/// handlers.
		/// </summary>
		static Delegate GetReleaseSource_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_Handler ()
		{
			if (cb_releaseSource_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_ == null)
				cb_releaseSource_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReleaseSource_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_);
			return cb_releaseSource_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_;
		}

		/// <summary>
		/// Resolves this and the caller with DoNotTransfer and forwards to the managed
		/// ReleaseSource.
		/// </summary>
		static void n_ReleaseSource_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_ (IntPtr jnienv, IntPtr native__this, IntPtr native_caller)
		{
			global::Com.Google.Android.Exoplayer2.Source.IMediaSource __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Source.IMediaSourceMediaSourceCaller caller = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSourceMediaSourceCaller> (native_caller, JniHandleOwnership.DoNotTransfer);
			__this.ReleaseSource (caller);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the releaseSource method ID, looked up on first call.
		/// </summary>
		IntPtr id_releaseSource_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_;
		/// <summary>
		/// Uses the same MediaSource$MediaSourceCaller parameter type and single-slot layout as
		/// Enable and Disable, but binds releaseSource. This method does not touch class_ref, so
		/// the global reference stays held until Dispose.
		/// </summary>
		public unsafe void ReleaseSource (global::Com.Google.Android.Exoplayer2.Source.IMediaSourceMediaSourceCaller caller)
		{
			if (id_releaseSource_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_ == IntPtr.Zero)
				id_releaseSource_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_ = JNIEnv.GetMethodID (class_ref, "releaseSource", "(Lcom/google/android/exoplayer2/source/MediaSource$MediaSourceCaller;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (caller == null ? IntPtr.Zero : ((global::Java.Lang.Object) caller).Handle);
			JNIEnv.CallVoidMethod (Handle, id_releaseSource_Lcom_google_android_exoplayer2_source_MediaSource_MediaSourceCaller_, __args);
		}

		/// <summary>
		/// Static delegate cache for the Java-to-managed removeDrmEventListener entry.
		/// </summary>
		static Delegate cb_removeDrmEventListener_Lcom_google_android_exoplayer2_drm_DrmSessionEventListener_;
#pragma warning disable 0169
		/// <summary>
		/// The Action takes environment, this and a listener handle. Unlike the add callback, there
		/// is no handler argument.
		/// </summary>
		static Delegate GetRemoveDrmEventListener_Lcom_google_android_exoplayer2_drm_DrmSessionEventListener_Handler ()
		{
			if (cb_removeDrmEventListener_Lcom_google_android_exoplayer2_drm_DrmSessionEventListener_ == null)
				cb_removeDrmEventListener_Lcom_google_android_exoplayer2_drm_DrmSessionEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveDrmEventListener_Lcom_google_android_exoplayer2_drm_DrmSessionEventListener_);
			return cb_removeDrmEventListener_Lcom_google_android_exoplayer2_drm_DrmSessionEventListener_;
		}

		/// <summary>
		/// Resolves the listener as an IDrmSessionEventListener without taking ownership and
		/// forwards it to the managed removal method.
		/// </summary>
		static void n_RemoveDrmEventListener_Lcom_google_android_exoplayer2_drm_DrmSessionEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventListener)
		{
			global::Com.Google.Android.Exoplayer2.Source.IMediaSource __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Drm.IDrmSessionEventListener eventListener = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Drm.IDrmSessionEventListener> (native_eventListener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveDrmEventListener (eventListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the removeDrmEventListener method ID, looked up on first call.
		/// </summary>
		IntPtr id_removeDrmEventListener_Lcom_google_android_exoplayer2_drm_DrmSessionEventListener_;
		/// <summary>
		/// Passes only the listener's handle. The Java side decides which listener to remove, so
		/// the managed object itself plays no part beyond supplying that handle.
		/// </summary>
		public unsafe void RemoveDrmEventListener (global::Com.Google.Android.Exoplayer2.Drm.IDrmSessionEventListener eventListener)
		{
			if (id_removeDrmEventListener_Lcom_google_android_exoplayer2_drm_DrmSessionEventListener_ == IntPtr.Zero)
				id_removeDrmEventListener_Lcom_google_android_exoplayer2_drm_DrmSessionEventListener_ = JNIEnv.GetMethodID (class_ref, "removeDrmEventListener", "(Lcom/google/android/exoplayer2/drm/DrmSessionEventListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (eventListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventListener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_removeDrmEventListener_Lcom_google_android_exoplayer2_drm_DrmSessionEventListener_, __args);
		}

		/// <summary>
		/// Static delegate cache for the Java-to-managed removeEventListener entry.
		/// </summary>
		static Delegate cb_removeEventListener_Lcom_google_android_exoplayer2_source_MediaSourceEventListener_;
#pragma warning disable 0169
		/// <summary>
		/// Built on the first request. Its parameters are environment, this and the listener
		/// handle.
		/// </summary>
		static Delegate GetRemoveEventListener_Lcom_google_android_exoplayer2_source_MediaSourceEventListener_Handler ()
		{
			if (cb_removeEventListener_Lcom_google_android_exoplayer2_source_MediaSourceEventListener_ == null)
				cb_removeEventListener_Lcom_google_android_exoplayer2_source_MediaSourceEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveEventListener_Lcom_google_android_exoplayer2_source_MediaSourceEventListener_);
			return cb_removeEventListener_Lcom_google_android_exoplayer2_source_MediaSourceEventListener_;
		}

		/// <summary>
		/// Resolves the listener as an IMediaSourceEventListener with DoNotTransfer and calls the
		/// managed RemoveEventListener.
		/// </summary>
		static void n_RemoveEventListener_Lcom_google_android_exoplayer2_source_MediaSourceEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventListener)
		{
			global::Com.Google.Android.Exoplayer2.Source.IMediaSource __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Source.IMediaSourceEventListener eventListener = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSourceEventListener> (native_eventListener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveEventListener (eventListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the removeEventListener method ID, looked up on first call.
		/// </summary>
		IntPtr id_removeEventListener_Lcom_google_android_exoplayer2_source_MediaSourceEventListener_;
		/// <summary>
		/// Mirrors RemoveDrmEventListener but uses the MediaSourceEventListener parameter type.
		/// There is one slot, and a null listener is sent as zero.
		/// </summary>
		public unsafe void RemoveEventListener (global::Com.Google.Android.Exoplayer2.Source.IMediaSourceEventListener eventListener)
		{
			if (id_removeEventListener_Lcom_google_android_exoplayer2_source_MediaSourceEventListener_ == IntPtr.Zero)
				id_removeEventListener_Lcom_google_android_exoplayer2_source_MediaSourceEventListener_ = JNIEnv.GetMethodID (class_ref, "removeEventListener", "(Lcom/google/android/exoplayer2/source/MediaSourceEventListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (eventListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventListener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_removeEventListener_Lcom_google_android_exoplayer2_source_MediaSourceEventListener_, __args);
		}

		/// <summary>
		/// Shared by all instances: binds the Java interface name to this managed type. It supplies
		/// java_class_ref, JniPeerMembers and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/source/MediaSource", typeof (IMediaSourceInvoker));
	}
}
