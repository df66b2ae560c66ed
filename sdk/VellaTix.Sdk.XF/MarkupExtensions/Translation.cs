using System;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VellaTix.Sdk.XF.MarkupExtensions
{
    /// <summary>
    /// The localized text of Key: {ext:Translation sdk.key} or {ext:Translation Key=sdk.key}.
    /// </summary>
    [ContentProperty(nameof(Key))]
    public class Translation : IMarkupExtension
    {
        public string Key { get; set; }

        public virtual object ProvideValue(IServiceProvider serviceProvider)
            => SingletonUtil.Resolve<IStringsService>().Format(Key);
    }
}
