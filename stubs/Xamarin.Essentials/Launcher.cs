// Stand-in for Xamarin.Essentials.Launcher: there is no browser or other app here to open a URI with,
// so the address it is asked to open is printed.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
	public static class Launcher
	{
		public static Task OpenAsync(Uri uri)
		{
			Console.WriteLine($"Launcher: open {uri}");
			return Task.CompletedTask;
		}
	}
}
