// Stand-in for Xamarin.Essentials.Preferences: the app's key/value settings, kept in memory for the
// process (Android's shared preferences are not here).
using System.Collections.Generic;

namespace Xamarin.Essentials
{
	public static class Preferences
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static bool ContainsKey(string key)
		{
			lock (values)
				return values.ContainsKey(key);
		}

		public static void Remove(string key)
		{
			lock (values)
				values.Remove(key);
		}

		public static bool Get(string key, bool defaultValue) => Get<bool>(key, defaultValue);

		public static string Get(string key, string defaultValue) => Get<string>(key, defaultValue);

		public static void Set(string key, bool value) => SetValue(key, value);

		// As in Essentials, setting null removes the key.
		public static void Set(string key, string value) => SetValue(key, value);

		static T Get<T>(string key, T defaultValue)
		{
			lock (values)
				return values.TryGetValue(key, out var value) && value is T typed ? typed : defaultValue;
		}

		static void SetValue(string key, object value)
		{
			lock (values)
			{
				if (value == null)
					values.Remove(key);
				else
					values[key] = value;
			}
		}
	}
}
