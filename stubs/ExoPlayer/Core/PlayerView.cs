// Stand-in for ExoPlayer's PlayerView (com.google.android.exoplayer2.ui.PlayerView): the view group
// that shows the player and its ads. It draws nothing.
namespace Com.Google.Android.Exoplayer2.UI
{
	public class PlayerView : global::Android.Views.ViewGroup
	{
		public PlayerView(global::Android.Content.Context context)
			: base(context)
		{
		}
	}
}
