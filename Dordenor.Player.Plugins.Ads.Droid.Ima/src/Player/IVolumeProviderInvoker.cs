/*
 * Lets managed code use a Java object that implements the VolumeProvider interface by calling it
 * through JNI, and lets Java call a managed implementation. The constructor checks the handle
 * against the Java interface and keeps a global reference to the object's runtime class, which
 * serves as the threshold class and the lookup target for method IDs. Volume calls getVolume on
 * the Java side. n_GetVolume handles the reverse direction through a delegate built once. Dispose
 * frees the class reference before the base cleanup.
 */
namespace Com.Google.Ads.Interactivemedia.V3.Api.Player;

using Android.Runtime;
using System;
using System.ComponentModel;
using System.Diagnostics;
using Java.Interop;

[Register ("com/google/ads/interactivemedia/v3/api/player/VolumeProvider", DoNotGenerateAcw=true)]
class IVolumeProviderInvoker : Java.Lang.Object, global::Com.Google.Ads.Interactivemedia.V3.Api.Player.IVolumeProvider {

	public IVolumeProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass returns a local reference, which is only valid in the current JNI frame,
		// so it is promoted to a global reference and the local one is freed at once.
		IntPtr jniClass = JNIEnv.GetObjectClass (Handle);
		class_ref = JNIEnv.NewGlobalRef (jniClass);
		JNIEnv.DeleteLocalRef (jniClass);
	}

	IntPtr class_ref;

	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Advanced)]
	public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Advanced)]
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	public static new global::Com.Google.Ads.Interactivemedia.V3.Api.Player.IVolumeProvider? GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.Player.IVolumeProvider> (handle, transfer);
	}

	/// <summary>
	/// Runs as the argument to the base constructor, so a handle of the wrong Java type throws
	/// InvalidCastException before the wrapper is built.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.google.ads.interactivemedia.v3.api.player.VolumeProvider"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		// Resetting to zero afterwards means a second Dispose skips DeleteGlobalRef.
		if (class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (class_ref);
		class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	static Delegate? cb_getVolume;
#pragma warning disable 0169
	static Delegate GetGetVolumeHandler ()
	{
		if (cb_getVolume == null)
			cb_getVolume = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetVolume);
		return cb_getVolume;
	}

	/// <summary>
	/// Resolves the managed object behind the Java this reference without taking ownership of the
	/// handle, then returns its Volume.
	/// </summary>
	static int n_GetVolume (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Google.Ads.Interactivemedia.V3.Api.Player.IVolumeProvider __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.Player.IVolumeProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.Volume;
	}
#pragma warning restore 0169

	IntPtr id_getVolume;
	public unsafe int Volume {
		get {
			// The method ID is looked up once for each instance and then reused; "()I" means no
			// arguments and an int result.
			if (id_getVolume == IntPtr.Zero)
				id_getVolume = JNIEnv.GetMethodID (class_ref, "getVolume", "()I");
			return JNIEnv.CallIntMethod (Handle, id_getVolume);
		}
	}

	/// <summary>
	/// The Java class name given here is the source of java_class_ref, which Validate tests handles
	/// against.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/ads/interactivemedia/v3/api/player/VolumeProvider", typeof (IVolumeProviderInvoker));
}
