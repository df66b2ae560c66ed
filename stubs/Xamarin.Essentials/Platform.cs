// Stand-in for Xamarin.Essentials.Platform of the Android build (the served package has no Android part here).
namespace Xamarin.Essentials
{
	public static class Platform
	{
		public static Android.Content.Context AppContext => Android.App.Application.Context;
	}
}
