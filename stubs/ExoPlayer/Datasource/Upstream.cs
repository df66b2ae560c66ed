// Stand-in for the Java side of ExoPlayer's datasource module: the types that the binding names
// only as parameter and return types. No player stands behind them.
namespace Com.Google.Android.Exoplayer2.Upstream
{
	public sealed class DataSpec : Java.Lang.Object
	{
	}

	public interface IDataReader : global::Android.Runtime.IJavaObject
	{
	}
}

namespace Com.Google.Android.Exoplayer2.Upstream.Cache
{
	public class CacheSpan : Java.Lang.Object
	{
	}

	public class ContentMetadataMutations : Java.Lang.Object
	{
	}
}
