namespace VellaTix.Sdk.Abstractions.Infrastructure
{
    /// <summary>
    /// Parameters a page is opened with, made from the key of the page configuration it shows;
    /// nothing reads them yet.
    /// </summary>
    public class BaseViewParameters
    {
        public BaseViewParameters(string pageKey)
        {
        }
    }
}
