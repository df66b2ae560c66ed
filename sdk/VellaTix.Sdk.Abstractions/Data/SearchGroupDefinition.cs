using System.Collections.Generic;

namespace VellaTix.Sdk.Abstractions.Data
{
    /// <summary>
    /// A search result group, made from its codename, the strings key of its header, the template
    /// of its row and the page that lists the whole group.
    /// </summary>
    public class SearchGroupDefinition
    {
        public SearchGroupDefinition(string codename, string headerKey, string templateKey, string concreteGroupPageKey)
        {
            Codename = codename;
            HeaderKey = headerKey;
            TemplateKey = templateKey;
            ConcreteGroupPageKey = concreteGroupPageKey;
        }

        public string Codename { get; }

        public string HeaderKey { get; }

        public string TemplateKey { get; }

        public string ConcreteGroupPageKey { get; }
    }

    /// <summary>
    /// The search groups by codename.
    /// </summary>
    public interface ISearchSettingsConfiguration<T>
    {
        Dictionary<string, T> GroupCodenamesDictionary { get; }
    }
}
