// Stand-in for Xamarin.Essentials.Launcher: there is no browser or other app here to open a URI with.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
	public static class Launcher
	{
		public static Task OpenAsync(Uri uri) => Task.CompletedTask;
	}
}
