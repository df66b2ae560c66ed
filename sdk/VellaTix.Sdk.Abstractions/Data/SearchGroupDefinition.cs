namespace VellaTix.Sdk.Abstractions.Data
{
    /// <summary>
    /// A search result group, made from its codename, the strings key of its header, the template
    /// of its tiles and the page that lists the whole group; nothing reads them yet.
    /// </summary>
    public class SearchGroupDefinition
    {
        public SearchGroupDefinition(string codename, string headerKey, string templateKey, string concreteGroupPageKey)
        {
        }
    }

    /// <summary>
    /// The search groups by codename.
    /// </summary>
    public interface ISearchSettingsConfiguration<T>
    {
    }
}
