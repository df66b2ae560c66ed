using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Trackselection
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/interface[@name='TrackSelection']"
	[Register ("com/google/android/exoplayer2/trackselection/TrackSelection", "", "Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker")]
	public interface ITrackSelection : global::Android.Runtime.IJavaObject
	{
		
		/// <summary>
		/// Nullable TrackGroup read through getTrackGroup. The values GetIndexInTrackGroup returns
		/// index into this group, so read the group and those indices from the same selection
		/// object.
		/// </summary>
		Com.Google.Android.Exoplayer2.Source.TrackGroup? TrackGroup {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/interface[@name='TrackSelection']/method[@name='getTrackGroup' and count(parameter)=0]"
			[Register ("getTrackGroup", "()Lcom/google/android/exoplayer2/source/TrackGroup;", "GetGetTrackGroupHandler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}
		
		/// <summary>
		/// Returned as a raw Java int (signature ()I) rather than an enum. Compare it against the
		/// library's selection-type constants.
		/// </summary>
		int Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/interface[@name='TrackSelection']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()I", "GetGetTypeHandler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/interface[@name='TrackSelection']/method[@name='getFormat' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getFormat", "(I)Lcom/google/android/exoplayer2/Format;", "GetGetFormat_IHandler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, Dordenor.Player.Native.Droid.Core")]
		Com.Google.Android.Exoplayer2.Format? GetFormat (int index);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/interface[@name='TrackSelection']/method[@name='getIndexInTrackGroup' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getIndexInTrackGroup", "(I)I", "GetGetIndexInTrackGroup_IHandler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, Dordenor.Player.Native.Droid.Core")]
		int GetIndexInTrackGroup (int index);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/interface[@name='TrackSelection']/method[@name='indexOf' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.Format']]"
		[Register ("indexOf", "(Lcom/google/android/exoplayer2/Format;)I", "GetIndexOf_Lcom_google_android_exoplayer2_Format_Handler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, Dordenor.Player.Native.Droid.Core")]
		int IndexOf (Com.Google.Android.Exoplayer2.Format? format);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/interface[@name='TrackSelection']/method[@name='indexOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("indexOf", "(I)I", "GetIndexOf_IHandler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, Dordenor.Player.Native.Droid.Core")]
		int IndexOf (int indexInTrackGroup);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/interface[@name='TrackSelection']/method[@name='length' and count(parameter)=0]"
		[Register ("length", "()I", "GetLengthHandler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, Dordenor.Player.Native.Droid.Core")]
		int Length ();
		
	}
}
