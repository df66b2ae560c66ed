/*
 * Binds ExoPlayer's SequenceableLoader. It exposes the buffered and next-load positions as
 * microsecond longs and an IsLoading flag, plus ContinueLoading and ReevaluateBuffer, which both
 * take a playback position. IMediaPeriod extends this interface.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source
{
	[Register ("com/google/android/exoplayer2/source/SequenceableLoader", "", "Com.Google.Android.Exoplayer2.Source.ISequenceableLoaderInvoker")]
	public interface ISequenceableLoader : IJavaObject {

		long BufferedPositionUs {
			[Register ("getBufferedPositionUs", "()J", "GetGetBufferedPositionUsHandler:Com.Google.Android.Exoplayer2.Source.ISequenceableLoaderInvoker, Dordenor.Player.Native.Droid.Core")] get;
		}

		bool IsLoading {
			[Register ("isLoading", "()Z", "GetIsLoadingHandler:Com.Google.Android.Exoplayer2.Source.ISequenceableLoaderInvoker, Dordenor.Player.Native.Droid.Core")] get;
		}

		long NextLoadPositionUs {
			[Register ("getNextLoadPositionUs", "()J", "GetGetNextLoadPositionUsHandler:Com.Google.Android.Exoplayer2.Source.ISequenceableLoaderInvoker, Dordenor.Player.Native.Droid.Core")] get;
		}

		/// <summary>
		/// Signature (J)Z: takes a microsecond position and returns a Java boolean saying whether
		/// loading progressed.
		/// </summary>
		[Register ("continueLoading", "(J)Z", "GetContinueLoading_JHandler:Com.Google.Android.Exoplayer2.Source.ISequenceableLoaderInvoker, Dordenor.Player.Native.Droid.Core")]
		bool ContinueLoading (long positionUs);

		/// <summary>
		/// Returns void and takes the same kind of microsecond position as ContinueLoading.
		/// </summary>
		[Register ("reevaluateBuffer", "(J)V", "GetReevaluateBuffer_JHandler:Com.Google.Android.Exoplayer2.Source.ISequenceableLoaderInvoker, Dordenor.Player.Native.Droid.Core")]
		void ReevaluateBuffer (long positionUs);

	}
}
