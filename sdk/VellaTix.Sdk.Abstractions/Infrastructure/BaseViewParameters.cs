namespace VellaTix.Sdk.Abstractions.Infrastructure
{
    /// <summary>
    /// Parameters a page is opened with: the key of the page configuration it shows.
    /// </summary>
    public class BaseViewParameters
    {
        public BaseViewParameters(string pageKey)
        {
            PageKey = pageKey;
        }

        public string PageKey { get; }
    }
}
