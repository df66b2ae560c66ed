/*
 * Binds the Java text component's only member, a read-only group of current cues, so .NET code can
 * read them through a wrapped Java object.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/ExoPlayer$TextComponent", "", "Com.Google.Android.Exoplayer2.IExoPlayerTextComponentInvoker")]
	public interface IExoPlayerTextComponent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The getter has no setter, and its JNI return type is an object reference surfaced as the
		/// bound CueGroup type.
		/// </summary>
		global::Com.Google.Android.Exoplayer2.Text.CueGroup CurrentCues {
			[global::Android.Runtime.Register ("getCurrentCues", "()Lcom/google/android/exoplayer2/text/CueGroup;", "GetGetCurrentCuesHandler:Com.Google.Android.Exoplayer2.IExoPlayerTextComponentInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}
	}
}
