/*
 * Binds one link of a Java singly linked list of allocations. Allocation gives the block held by
 * this link, and Next gives the following link, or null after the last one. A whole list can
 * therefore be passed to IAllocator.Release(IAllocatorAllocationNode) in one call.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Upstream
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='Allocator.AllocationNode']"
	[Register ("com/google/android/exoplayer2/upstream/Allocator$AllocationNode", "", "Com.Google.Android.Exoplayer2.Upstream.IAllocatorAllocationNodeInvoker")]
	public interface IAllocatorAllocationNode : global::Android.Runtime.IJavaObject
	{
		
		/// <summary>
		/// Nullable in the binding, so code walking the list with Next should check each node's
		/// Allocation for null before using it.
		/// </summary>
		Allocation? Allocation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='Allocator.AllocationNode']/method[@name='getAllocation' and count(parameter)=0]"
			[Register ("getAllocation", "()Lcom/google/android/exoplayer2/upstream/Allocation;", "GetGetAllocationHandler:Com.Google.Android.Exoplayer2.Upstream.IAllocatorAllocationNodeInvoker, Dordenor.Player.Native.Droid.Core")]
			get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/interface[@name='Allocator.AllocationNode']/method[@name='next' and count(parameter)=0]"
		[Register ("next", "()Lcom/google/android/exoplayer2/upstream/Allocator$AllocationNode;", "GetNextHandler:Com.Google.Android.Exoplayer2.Upstream.IAllocatorAllocationNodeInvoker, Dordenor.Player.Native.Droid.Core")]
		IAllocatorAllocationNode? Next ();
		
	}
}
