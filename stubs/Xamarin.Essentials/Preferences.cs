// Stand-in for Xamarin.Essentials.Preferences: the app's key/value settings, kept in memory for the
// process (Android's shared preferences are not here).
using System.Collections.Generic;

namespace Xamarin.Essentials
{
	public static class Preferences
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static void Set(string key, bool value)
		{
			lock (values)
				values[key] = value;
		}
	}
}
