/*
 * Binds the Java Allocator, which hands out memory blocks and takes them back. Allocate returns an
 * Allocation. One Release overload returns a single Allocation, and the other returns a chain of
 * IAllocatorAllocationNode in one call. Trim lets the implementation give up memory it holds but
 * is not using. The two Release overloads share the Java name release and differ only in JNI
 * signature and in handler name on IAllocatorInvoker. TotalBytesAllocated reports the running
 * total that these calls change.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Upstream
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='Allocator']"
	[Register ("com/google/android/exoplayer2/upstream/Allocator", "", "Com.Google.Android.Exoplayer2.Upstream.IAllocatorInvoker")]
	public interface IAllocator : global::Android.Runtime.IJavaObject
	{
		
		/// <summary>
		/// A Java int (signature ()I) giving the length of each Allocation this allocator returns.
		/// A caller needing N bytes needs ceil(N / IndividualAllocationLength) allocations. For
		/// example, 150000 bytes with a length of 65536 takes 3 allocations.
		/// </summary>
		int IndividualAllocationLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='Allocator']/method[@name='getIndividualAllocationLength' and count(parameter)=0]"
			[Register ("getIndividualAllocationLength", "()I", "GetGetIndividualAllocationLengthHandler:Com.Google.Android.Exoplayer2.Upstream.IAllocatorInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}
		
		/// <summary>
		/// Also a 32-bit Java int, so it can report totals only up to int.MaxValue (2147483647)
		/// bytes. It rises with Allocate and falls with Release.
		/// </summary>
		int TotalBytesAllocated {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='Allocator']/method[@name='getTotalBytesAllocated' and count(parameter)=0]"
			[Register ("getTotalBytesAllocated", "()I", "GetGetTotalBytesAllocatedHandler:Com.Google.Android.Exoplayer2.Upstream.IAllocatorInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='Allocator']/method[@name='allocate' and count(parameter)=0]"
		[Register ("allocate", "()Lcom/google/android/exoplayer2/upstream/Allocation;", "GetAllocateHandler:Com.Google.Android.Exoplayer2.Upstream.IAllocatorInvoker, Dordenor.Player.Native.Droid.Core")]
		Allocation? Allocate ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='Allocator']/method[@name='release' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.upstream.Allocation']]"
		[Register ("release", "(Lcom/google/android/exoplayer2/upstream/Allocation;)V", "GetRelease_Lcom_google_android_exoplayer2_upstream_Allocation_Handler:Com.Google.Android.Exoplayer2.Upstream.IAllocatorInvoker, Dordenor.Player.Native.Droid.Core")]
		void Release (Allocation? allocation);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='Allocator']/method[@name='release' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.upstream.Allocator.AllocationNode']]"
		[Register ("release", "(Lcom/google/android/exoplayer2/upstream/Allocator$AllocationNode;)V", "GetRelease_Lcom_google_android_exoplayer2_upstream_Allocator_AllocationNode_Handler:Com.Google.Android.Exoplayer2.Upstream.IAllocatorInvoker, Dordenor.Player.Native.Droid.Core")]
		void Release (IAllocatorAllocationNode? allocationNode);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='Allocator']/method[@name='trim' and count(parameter)=0]"
		[Register ("trim", "()V", "GetTrimHandler:Com.Google.Android.Exoplayer2.Upstream.IAllocatorInvoker, Dordenor.Player.Native.Droid.Core")]
		void Trim ();
		
	}
}
