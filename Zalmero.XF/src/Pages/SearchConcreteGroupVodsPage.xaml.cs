/*
 * Builds a page for one search group: the constructor tags it for analytics with the model's
 * header text, gives the model to a resolved controller and binds the page to that controller.
 */
using Zalmero.XF.Controllers;
using VellaTix.Sdk.Abstractions.LiveData;
using VellaTix.Sdk.XF.Controllers;
using VellaTix.Sdk.XF.LiveContentSelector;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace Zalmero.XF.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SearchConcreteGroupVodsPage : VellaTix.Sdk.XF.Pages.BaseContentPage
    {
        public SearchConcreteGroupVodsPage(SearchCarouselLiveData navigationModel)
        {
            InitializeComponent();

            AnalyticsPageName = $"Search concrete group screen | {navigationModel.HeaderText}";

            var c = GetDependency<VellaTix.Sdk.XF.Controllers.SearchConcreteGroupController>();
            // The model is set before the controller becomes the binding context.
            c.SetParameter(navigationModel);

            BindingContext = c;

            // On iOS, content is not inset to the safe area.
            On<Xamarin.Forms.PlatformConfiguration.iOS >().SetUseSafeArea(false);
        }
    }
}
