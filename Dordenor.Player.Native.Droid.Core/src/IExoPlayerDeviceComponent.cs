/*
 * Exposes the device-level controls of a Java player component to .NET: reading device info,
 * getting and setting mute and volume, and stepping the volume down or up. Each member's Register
 * attribute pairs it with a Java method name and JNI signature, so a call on a wrapped Java object
 * reaches that method. The handler name in the same attribute lets Java call back into a managed
 * class that implements the interface.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {
	/// <summary>
	/// The third argument names the invoker type used to wrap a Java object that implements this
	/// interface when no managed class stands behind it.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/ExoPlayer$DeviceComponent", "", "Com.Google.Android.Exoplayer2.IExoPlayerDeviceComponentInvoker")]
	public interface IExoPlayerDeviceComponent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		global::Com.Google.Android.Exoplayer2.DeviceInfo DeviceInfo {
			[global::Android.Runtime.Register ("getDeviceInfo", "()Lcom/google/android/exoplayer2/DeviceInfo;", "GetGetDeviceInfoHandler:Com.Google.Android.Exoplayer2.IExoPlayerDeviceComponentInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}

		/// <summary>
		/// Mute is a Java boolean property: the getter maps to isDeviceMuted with signature ()Z,
		/// and the setter maps to setDeviceMuted, which takes one boolean (Z) and returns void.
		/// </summary>
		bool DeviceMuted {
			[global::Android.Runtime.Register ("isDeviceMuted", "()Z", "GetIsDeviceMutedHandler:Com.Google.Android.Exoplayer2.IExoPlayerDeviceComponentInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
			[global::Android.Runtime.Register ("setDeviceMuted", "(Z)V", "GetSetDeviceMuted_ZHandler:Com.Google.Android.Exoplayer2.IExoPlayerDeviceComponentInvoker, Dordenor.Player.Native.Droid.Core")]
			set;
		}

		/// <summary>
		/// Volume crosses JNI as a 32-bit int (I), and this declaration enforces no range on it.
		/// </summary>
		int DeviceVolume {
			[global::Android.Runtime.Register ("getDeviceVolume", "()I", "GetGetDeviceVolumeHandler:Com.Google.Android.Exoplayer2.IExoPlayerDeviceComponentInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
			[global::Android.Runtime.Register ("setDeviceVolume", "(I)V", "GetSetDeviceVolume_IHandler:Com.Google.Android.Exoplayer2.IExoPlayerDeviceComponentInvoker, Dordenor.Player.Native.Droid.Core")]
			set;
		}

		/// <summary>
		/// Neither step method takes an amount or returns the new level, so read DeviceVolume
		/// afterwards to see the effect.
		/// </summary>
		[global::Android.Runtime.Register ("decreaseDeviceVolume", "()V", "GetDecreaseDeviceVolumeHandler:Com.Google.Android.Exoplayer2.IExoPlayerDeviceComponentInvoker, Dordenor.Player.Native.Droid.Core")]
		void DecreaseDeviceVolume ();

		[global::Android.Runtime.Register ("increaseDeviceVolume", "()V", "GetIncreaseDeviceVolumeHandler:Com.Google.Android.Exoplayer2.IExoPlayerDeviceComponentInvoker, Dordenor.Player.Native.Droid.Core")]
		void IncreaseDeviceVolume ();
	}
}
