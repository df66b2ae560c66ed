namespace VellaTix.Sdk.XF.Pages
{
    /// <summary>
    /// A page whose layout may be replaced per brand. The pages name their template, which nothing
    /// here reads.
    /// </summary>
    public class BaseTemplatedPage : BaseContentPage
    {
        public BaseTemplatedPage()
        {
        }

        public BaseTemplatedPage(string templateName)
        {
        }
    }
}
