/*
 * Binds the generic Java SequenceableLoader.Callback<T>, where T must be a SequenceableLoader. The
 * C# interface drops the type parameter, so the loader arrives as Java.Lang.Object.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source
{
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/SequenceableLoader$Callback", "", "Com.Google.Android.Exoplayer2.Source.ISequenceableLoaderCallbackInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.android.exoplayer2.source.SequenceableLoader"})]
	public interface ISequenceableLoaderCallback : IJavaObject {
		// Implementers convert source to the loader type they expect, for example with
		// JavaCast<IMediaPeriod>(), instead of relying on a plain C# cast.
		[Register ("onContinueLoadingRequested", "(Lcom/google/android/exoplayer2/source/SequenceableLoader;)V", "GetOnContinueLoadingRequested_Lcom_google_android_exoplayer2_source_SequenceableLoader_Handler:Com.Google.Android.Exoplayer2.Source.ISequenceableLoaderCallbackInvoker, Dordenor.Player.Native.Droid.Core")]
		void OnContinueLoadingRequested (global::Java.Lang.Object source);
	}
}
