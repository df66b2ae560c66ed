namespace VellaTix.Sdk.Abstractions.Models
{
    /// <summary>
    /// The definition of a page or view the app can show.
    /// </summary>
    public interface IViewDefinition
    {
    }
}
