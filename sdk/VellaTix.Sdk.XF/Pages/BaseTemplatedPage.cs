namespace VellaTix.Sdk.XF.Pages
{
    /// <summary>
    /// A page whose layout may be replaced per brand; the name identifies the page's template.
    /// </summary>
    public class BaseTemplatedPage : BaseContentPage
    {
        public BaseTemplatedPage()
        {
        }

        public BaseTemplatedPage(string templateName)
        {
            TemplateName = templateName;
        }

        public string TemplateName { get; }
    }
}
