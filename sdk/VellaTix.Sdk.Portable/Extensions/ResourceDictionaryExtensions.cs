using Xamarin.Forms;

namespace VellaTix.Sdk.Portable.Extensions
{
    public static class ResourceDictionaryExtensions
    {
        /// <summary>
        /// The resource under the key, merged dictionaries included, or T's default when it is
        /// missing or of another type.
        /// </summary>
        public static T GetResourceOrDefault<T>(this ResourceDictionary resources, string key)
        {
            if (resources != null && resources.TryGetValue(key, out var value) && value is T typed)
            {
                return typed;
            }

            return default;
        }
    }
}
