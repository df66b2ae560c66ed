using System.Collections.Generic;
using VellaTix.Sdk.Abstractions.Services;

namespace VellaTix.Sdk.XF.Localization
{
    /// <summary>
    /// The app's texts by key. A text names its values as {placeholders}, filled from the
    /// properties of the same name of the arguments object.
    /// </summary>
    public class StringsService : IStringsService
    {
        private readonly IDictionary<string, string> texts;

        public StringsService(IDictionary<string, string> texts)
        {
            this.texts = texts;
        }

        /// <summary>
        /// The text of the key with its placeholders filled; a key without a text is returned as
        /// it is.
        /// </summary>
        public string Format(string key, object args = null)
        {
            if (key == null || !texts.TryGetValue(key, out var text))
            {
                return key;
            }

            if (args == null)
            {
                return text;
            }

            foreach (var property in args.GetType().GetProperties())
            {
                text = text.Replace("{" + property.Name + "}", property.GetValue(args)?.ToString());
            }

            return text;
        }
    }
}
