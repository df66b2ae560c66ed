/*
 * Lets C# code use a Java MediaChunkIterator as a cursor over a run of media chunks. Each member
 * is tied by its Register attribute to a Java method name and JNI signature, and calls from Java
 * into a managed implementation go through the handlers named on IMediaChunkIteratorInvoker. The
 * chunk properties describe whichever chunk the cursor is on, Next moves it and Reset rewinds it.
 * IExoTrackSelection.UpdateSelectedTrack receives an array of these iterators.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source.Chunk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.source.chunk']/interface[@name='MediaChunkIterator']"
	[Register ("com/google/android/exoplayer2/source/chunk/MediaChunkIterator", "", "Com.Google.Android.Exoplayer2.Source.Chunk.IMediaChunkIteratorInvoker")]
	public interface IMediaChunkIterator : global::Android.Runtime.IJavaObject
	{
		
		/// <summary>
		/// Read through the JNI signature ()J, so the value is a 64-bit Java long with the same
		/// range as a C# long. Together with ChunkStartTimeUs it bounds the current chunk in time.
		/// </summary>
		long ChunkEndTimeUs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.chunk']/interface[@name='MediaChunkIterator']/method[@name='getChunkEndTimeUs' and count(parameter)=0]"
			[Register ("getChunkEndTimeUs", "()J", "GetGetChunkEndTimeUsHandler:Com.Google.Android.Exoplayer2.Source.Chunk.IMediaChunkIteratorInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}
		
		/// <summary>
		/// Only a getter is registered, so this start time can be read through the interface but
		/// not changed.
		/// </summary>
		long ChunkStartTimeUs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.chunk']/interface[@name='MediaChunkIterator']/method[@name='getChunkStartTimeUs' and count(parameter)=0]"
			[Register ("getChunkStartTimeUs", "()J", "GetGetChunkStartTimeUsHandler:Com.Google.Android.Exoplayer2.Source.Chunk.IMediaChunkIteratorInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}
		
		/// <summary>
		/// Nullable in the binding, so callers must handle a null DataSpec coming back from Java. A
		/// non-null value describes the data request for the current chunk.
		/// </summary>
		Com.Google.Android.Exoplayer2.Upstream.DataSpec? DataSpec {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.chunk']/interface[@name='MediaChunkIterator']/method[@name='getDataSpec' and count(parameter)=0]"
			[Register ("getDataSpec", "()Lcom/google/android/exoplayer2/upstream/DataSpec;", "GetGetDataSpecHandler:Com.Google.Android.Exoplayer2.Source.Chunk.IMediaChunkIteratorInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}
		
		/// <summary>
		/// Maps the Java boolean getter isEnded (signature ()Z). The result can change after each
		/// Next or Reset call, so read it again after moving the cursor.
		/// </summary>
		bool IsEnded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.chunk']/interface[@name='MediaChunkIterator']/method[@name='isEnded' and count(parameter)=0]"
			[Register ("isEnded", "()Z", "GetIsEndedHandler:Com.Google.Android.Exoplayer2.Source.Chunk.IMediaChunkIteratorInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.chunk']/interface[@name='MediaChunkIterator']/method[@name='next' and count(parameter)=0]"
		[Register ("next", "()Z", "GetNextHandler:Com.Google.Android.Exoplayer2.Source.Chunk.IMediaChunkIteratorInvoker, Dordenor.Player.Native.Droid.Core")]
		bool Next ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.chunk']/interface[@name='MediaChunkIterator']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler:Com.Google.Android.Exoplayer2.Source.Chunk.IMediaChunkIteratorInvoker, Dordenor.Player.Native.Droid.Core")]
		void Reset ();
		
	}
}
