using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Utils;

namespace VellaTix.Sdk.XF
{
    /// <summary>
    /// Localized texts by key, for code outside the container.
    /// </summary>
    public class LocalizationResourceManager
    {
        public static LocalizationResourceManager Instance { get; } = new LocalizationResourceManager();

        public string this[string key] => SingletonUtil.Resolve<IStringsService>().Format(key);
    }
}
