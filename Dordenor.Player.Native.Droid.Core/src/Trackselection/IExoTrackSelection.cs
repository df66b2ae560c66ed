/*
 * Extends the ITrackSelection binding with the members that Java ExoTrackSelection adds for
 * adaptive playback. These members read which format and index are currently chosen, exclude
 * tracks for a time, enable and disable the selection, and update the choice from the playback
 * position, the buffered and available durations, the queued MediaChunk list and one
 * IMediaChunkIterator per track. Every member is tied to a Java method by name and JNI signature.
 * Calls from Java reach a managed implementation through the handlers named on
 * IExoTrackSelectionInvoker. A class implementing this interface must also implement every
 * ITrackSelection member, because the Java type extends TrackSelection. The java.util.List
 * parameters are marshalled as IList of MediaChunk.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Trackselection
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/interface[@name='ExoTrackSelection']"
	[Register ("com/google/android/exoplayer2/trackselection/ExoTrackSelection", "", "Com.Google.Android.Exoplayer2.Trackselection.IExoTrackSelectionInvoker")]
	public interface IExoTrackSelection : global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection
	{
		
		/// <summary>
		/// Nullable Format read through getSelectedFormat. It corresponds to SelectedIndex, so it
		/// changes whenever UpdateSelectedTrack settles on a different track. Read it again after
		/// each update instead of keeping an old copy.
		/// </summary>
		Com.Google.Android.Exoplayer2.Format? SelectedFormat {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/interface[@name='ExoTrackSelection']/method[@name='getSelectedFormat' and count(parameter)=0]"
			[Register ("getSelectedFormat", "()Lcom/google/android/exoplayer2/Format;", "GetGetSelectedFormatHandler:Com.Google.Android.Exoplayer2.Trackselection.IExoTrackSelectionInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}
		
		/// <summary>
		/// An index into this selection's own list of tracks, running from 0 to Length() - 1. It is
		/// the same index space that GetFormat and GetIndexInTrackGroup on ITrackSelection accept.
		/// Use SelectedIndexInTrackGroup when you need a position in the TrackGroup.
		/// </summary>
		int SelectedIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/interface[@name='ExoTrackSelection']/method[@name='getSelectedIndex' and count(parameter)=0]"
			[Register ("getSelectedIndex", "()I", "GetGetSelectedIndexHandler:Com.Google.Android.Exoplayer2.Trackselection.IExoTrackSelectionInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}
		
		/// <summary>
		/// The same choice given as a position in the TrackGroup. For example, if the selection
		/// holds group tracks 2 and 5 and the second one is chosen, SelectedIndex is 1 and this
		/// property is 5. GetIndexInTrackGroup(1) returns the same value.
		/// </summary>
		int SelectedIndexInTrackGroup {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/interface[@name='ExoTrackSelection']/method[@name='getSelectedIndexInTrackGroup' and count(parameter)=0]"
			[Register ("getSelectedIndexInTrackGroup", "()I", "GetGetSelectedIndexInTrackGroupHandler:Com.Google.Android.Exoplayer2.Trackselection.IExoTrackSelectionInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}
		
		/// <summary>
		/// Typed as a plain Java.Lang.Object because the Java signature returns java.lang.Object.
		/// Callers must cast it to whatever type the implementation stores, and null is allowed.
		/// </summary>
		Java.Lang.Object? SelectionData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/interface[@name='ExoTrackSelection']/method[@name='getSelectionData' and count(parameter)=0]"
			[Register ("getSelectionData", "()Ljava/lang/Object;", "GetGetSelectionDataHandler:Com.Google.Android.Exoplayer2.Trackselection.IExoTrackSelectionInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}
		
		/// <summary>
		/// A raw Java int (signature ()I) rather than a C# enum. The meaning of each value comes
		/// from the library's selection-reason constants, so compare against those constants and do
		/// not assume a fixed numbering.
		/// </summary>
		int SelectionReason {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/interface[@name='ExoTrackSelection']/method[@name='getSelectionReason' and count(parameter)=0]"
			[Register ("getSelectionReason", "()I", "GetGetSelectionReasonHandler:Com.Google.Android.Exoplayer2.Trackselection.IExoTrackSelectionInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/interface[@name='ExoTrackSelection']/method[@name='blacklist' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='long']]"
		[Register ("blacklist", "(IJ)Z", "GetBlacklist_IJHandler:Com.Google.Android.Exoplayer2.Trackselection.IExoTrackSelectionInvoker, Dordenor.Player.Native.Droid.Core")]
		bool Blacklist (int index, long exclusionDurationMs);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/interface[@name='ExoTrackSelection']/method[@name='disable' and count(parameter)=0]"
		[Register ("disable", "()V", "GetDisableHandler:Com.Google.Android.Exoplayer2.Trackselection.IExoTrackSelectionInvoker, Dordenor.Player.Native.Droid.Core")]
		void Disable ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/interface[@name='ExoTrackSelection']/method[@name='enable' and count(parameter)=0]"
		[Register ("enable", "()V", "GetEnableHandler:Com.Google.Android.Exoplayer2.Trackselection.IExoTrackSelectionInvoker, Dordenor.Player.Native.Droid.Core")]
		void Enable ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/interface[@name='ExoTrackSelection']/method[@name='evaluateQueueSize' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.util.List']]"
		[Register ("evaluateQueueSize", "(JLjava/util/List;)I", "GetEvaluateQueueSize_JLjava_util_List_Handler:Com.Google.Android.Exoplayer2.Trackselection.IExoTrackSelectionInvoker, Dordenor.Player.Native.Droid.Core")]
		int EvaluateQueueSize (long playbackPositionUs, System.Collections.Generic.IList<Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk>? queue);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/interface[@name='ExoTrackSelection']/method[@name='isBlacklisted' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='long']]"
		[Register ("isBlacklisted", "(IJ)Z", "GetIsBlacklisted_IJHandler:Com.Google.Android.Exoplayer2.Trackselection.IExoTrackSelectionInvoker, Dordenor.Player.Native.Droid.Core")]
		bool IsBlacklisted (int index, long nowMs);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/interface[@name='ExoTrackSelection']/method[@name='onPlaybackSpeed' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("onPlaybackSpeed", "(F)V", "GetOnPlaybackSpeed_FHandler:Com.Google.Android.Exoplayer2.Trackselection.IExoTrackSelectionInvoker, Dordenor.Player.Native.Droid.Core")]
		void OnPlaybackSpeed (float playbackSpeed);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/interface[@name='ExoTrackSelection']/method[@name='updateSelectedTrack' and count(parameter)=6 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='java.util.List'] and parameter[5][@type='com.google.android.exoplayer2.source.chunk.MediaChunkIterator[]']]"
		[Register ("updateSelectedTrack", "(JJJLjava/util/List;[Lcom/google/android/exoplayer2/source/chunk/MediaChunkIterator;)V", "GetUpdateSelectedTrack_JJJLjava_util_List_arrayLcom_google_android_exoplayer2_source_chunk_MediaChunkIterator_Handler:Com.Google.Android.Exoplayer2.Trackselection.IExoTrackSelectionInvoker, Dordenor.Player.Native.Droid.Core")]
		void UpdateSelectedTrack (long playbackPositionUs, long bufferedDurationUs, long availableDurationUs, System.Collections.Generic.IList<Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk>? queue, Com.Google.Android.Exoplayer2.Source.Chunk.IMediaChunkIterator[]? mediaChunkIterators);
		
	}
}
