/*
 * Binds ExoPlayer's MetadataOutput so a C# class can receive decoded Metadata objects through
 * OnMetadata.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Metadata
{
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/metadata/MetadataOutput", "", "Com.Google.Android.Exoplayer2.Metadata.IMetadataOutputInvoker")]
	public interface IMetadataOutput : IJavaObject {

		/// <summary>
		/// Signature (...)V returns void, so a managed handler sends nothing back to the caller.
		/// </summary>
		[Register ("onMetadata", "(Lcom/google/android/exoplayer2/metadata/Metadata;)V", "GetOnMetadata_Lcom_google_android_exoplayer2_metadata_Metadata_Handler:Com.Google.Android.Exoplayer2.Metadata.IMetadataOutputInvoker, Dordenor.Player.Native.Droid.Core")]
		void OnMetadata (global::Com.Google.Android.Exoplayer2.Metadata.Metadata metadata);

	}
}
