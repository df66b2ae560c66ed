using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.source']/interface[@name='ShuffleOrder']"
	[Register ("com/google/android/exoplayer2/source/ShuffleOrder", "", "Com.Google.Android.Exoplayer2.Source.IShuffleOrderInvoker")]
	public interface IShuffleOrder : global::Android.Runtime.IJavaObject
	{
		
		/// <summary>
		/// Bound to the Java getter getFirstIndex with JNI signature ()I, so the value arrives as a
		/// 32-bit int. The Register name and signature must keep matching the Java method, or the
		/// method lookup fails at runtime even though the C# code still compiles.
		/// </summary>
		int FirstIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/interface[@name='ShuffleOrder']/method[@name='getFirstIndex' and count(parameter)=0]"
			[Register ("getFirstIndex", "()I", "GetGetFirstIndexHandler:Com.Google.Android.Exoplayer2.Source.IShuffleOrderInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}
		
		/// <summary>
		/// This is a position in the shuffled order, not a count. Together with FirstIndex it marks
		/// the two ends that GetNextIndex and GetPreviousIndex walk between.
		/// </summary>
		int LastIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/interface[@name='ShuffleOrder']/method[@name='getLastIndex' and count(parameter)=0]"
			[Register ("getLastIndex", "()I", "GetGetLastIndexHandler:Com.Google.Android.Exoplayer2.Source.IShuffleOrderInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}
		
		/// <summary>
		/// The interface declares no storage. Length, FirstIndex and LastIndex are each fetched
		/// from the Java object on every read, so a value read earlier can go stale after a clone
		/// call returns a new order.
		/// </summary>
		int Length {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/interface[@name='ShuffleOrder']/method[@name='getLength' and count(parameter)=0]"
			[Register ("getLength", "()I", "GetGetLengthHandler:Com.Google.Android.Exoplayer2.Source.IShuffleOrderInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/interface[@name='ShuffleOrder']/method[@name='cloneAndClear' and count(parameter)=0]"
		[Register ("cloneAndClear", "()Lcom/google/android/exoplayer2/source/ShuffleOrder;", "GetCloneAndClearHandler:Com.Google.Android.Exoplayer2.Source.IShuffleOrderInvoker, Dordenor.Player.Native.Droid.Core")]
		IShuffleOrder? CloneAndClear ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/interface[@name='ShuffleOrder']/method[@name='cloneAndInsert' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("cloneAndInsert", "(II)Lcom/google/android/exoplayer2/source/ShuffleOrder;", "GetCloneAndInsert_IIHandler:Com.Google.Android.Exoplayer2.Source.IShuffleOrderInvoker, Dordenor.Player.Native.Droid.Core")]
		IShuffleOrder? CloneAndInsert (int insertionIndex, int insertionCount);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/interface[@name='ShuffleOrder']/method[@name='cloneAndRemove' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("cloneAndRemove", "(II)Lcom/google/android/exoplayer2/source/ShuffleOrder;", "GetCloneAndRemove_IIHandler:Com.Google.Android.Exoplayer2.Source.IShuffleOrderInvoker, Dordenor.Player.Native.Droid.Core")]
		IShuffleOrder? CloneAndRemove (int indexFrom, int indexToExclusive);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/interface[@name='ShuffleOrder']/method[@name='getNextIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getNextIndex", "(I)I", "GetGetNextIndex_IHandler:Com.Google.Android.Exoplayer2.Source.IShuffleOrderInvoker, Dordenor.Player.Native.Droid.Core")]
		int GetNextIndex (int index);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/interface[@name='ShuffleOrder']/method[@name='getPreviousIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPreviousIndex", "(I)I", "GetGetPreviousIndex_IHandler:Com.Google.Android.Exoplayer2.Source.IShuffleOrderInvoker, Dordenor.Player.Native.Droid.Core")]
		int GetPreviousIndex (int index);
		
	}
}
