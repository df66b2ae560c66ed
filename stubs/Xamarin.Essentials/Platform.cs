// Stand-in for Xamarin.Essentials.Platform of the Android build (the served package has no Android part here).
namespace Xamarin.Essentials
{
	public static class Platform
	{
		public static Android.Content.Context AppContext => Android.App.Application.Context;

		// The activity that Init was last called from, as Essentials tracks the activity in front.
		public static Android.App.Activity CurrentActivity { get; private set; }

		public static void Init(Android.App.Activity activity, Android.OS.Bundle bundle)
		{
			CurrentActivity = activity;
		}
	}
}
