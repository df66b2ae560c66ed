// Stand-in for Xamarin.Essentials.Launcher: there is no browser or other app to open a URI with, so the
// URI is only recorded (LastOpenedUri) for a test to read.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
	public static class Launcher
	{
		public static Uri LastOpenedUri { get; private set; }

		public static Task OpenAsync(string uri) => OpenAsync(new Uri(uri));

		public static Task OpenAsync(Uri uri)
		{
			LastOpenedUri = uri ?? throw new ArgumentNullException(nameof(uri));
			return Task.CompletedTask;
		}
	}
}
