using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.XF.Controllers;
using VellaTix.Sdk.XF.Tiles;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Pages
{
    /// <summary>
    /// The sections of a CMS page, one row each, in the server's order; titled "sdk." + the page's
    /// codename.
    /// </summary>
    public class SectionsPage : BaseContentPage
    {
        public SectionsPage(string pageCodename)
        {
            AnalyticsPageName = "Sections screen | " + pageCodename;
            Title = GetDependency<IStringsService>().Format("sdk." + pageCodename);
            var controller = GetDependency<SectionsController>();
            controller.PageCodename = pageCodename;
            BindingContext = controller;
            Content = SectionRowView.CreateSectionsView(controller.ShowAllCommand);
        }
    }
}
