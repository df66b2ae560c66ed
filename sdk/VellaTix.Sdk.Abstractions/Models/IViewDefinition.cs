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
    }
}
