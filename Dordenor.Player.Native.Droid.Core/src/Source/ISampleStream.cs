/*
 * Binds ExoPlayer's SampleStream. IsReady reports whether data can be read, ReadData fills a
 * FormatHolder or a DecoderInputBuffer, SkipData moves forward to a position, and MaybeThrowError
 * raises any pending error.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source
{
	[Register ("com/google/android/exoplayer2/source/SampleStream", "", "Com.Google.Android.Exoplayer2.Source.ISampleStreamInvoker")]
	public interface ISampleStream : IJavaObject {

		bool IsReady {
			[Register ("isReady", "()Z", "GetIsReadyHandler:Com.Google.Android.Exoplayer2.Source.ISampleStreamInvoker, Dordenor.Player.Native.Droid.Core")] get;
		}

		[Register ("maybeThrowError", "()V", "GetMaybeThrowErrorHandler:Com.Google.Android.Exoplayer2.Source.ISampleStreamInvoker, Dordenor.Player.Native.Droid.Core")]
		void MaybeThrowError ();

		/// <summary>
		/// The IntDef attribute lists FlagPeek, FlagRequireFormat and FlagOmitSampleData as bit
		/// flags that may be OR-ed together. The int result is a status code.
		/// </summary>
		[Register ("readData", "(Lcom/google/android/exoplayer2/FormatHolder;Lcom/google/android/exoplayer2/decoder/DecoderInputBuffer;I)I", "GetReadData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_IHandler:Com.Google.Android.Exoplayer2.Source.ISampleStreamInvoker, Dordenor.Player.Native.Droid.Core")]
		int ReadData (global::Com.Google.Android.Exoplayer2.FormatHolder formatHolder, global::Com.Google.Android.Exoplayer2.Decoder.DecoderInputBuffer buffer, [global::Android.Runtime.IntDefAttribute (Flag = true, Type = "Com.Google.Android.Exoplayer2.Source.ISampleStream", Fields = new string [] {"FlagPeek", "FlagRequireFormat", "FlagOmitSampleData"})] int readFlags);

		/// <summary>
		/// Takes a microsecond position and returns an int count of skipped samples.
		/// </summary>
		[Register ("skipData", "(J)I", "GetSkipData_JHandler:Com.Google.Android.Exoplayer2.Source.ISampleStreamInvoker, Dordenor.Player.Native.Droid.Core")]
		int SkipData (long positionUs);

	}
}
