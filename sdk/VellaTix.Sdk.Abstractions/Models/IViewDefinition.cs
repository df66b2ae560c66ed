namespace VellaTix.Sdk.Abstractions.Models
{
    /// <summary>
    /// The definition of a page or view the app can show.
    /// </summary>
    public interface IViewDefinition
    {
        /// <summary>
        /// The key of the view: the key its page type is mapped under.
        /// </summary>
        string Key { get; }

        /// <summary>
        /// The codename of the CMS page the view shows, if it shows one; its page is created with
        /// it.
        /// </summary>
        string PageCodename { get; }
    }
}
