using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Services
{
    /// <summary>
    /// Builds the app's tabbed main page.
    /// </summary>
    public interface ITabbedPageManager
    {
        TabbedPage CreateTabbedPage();
    }
}
