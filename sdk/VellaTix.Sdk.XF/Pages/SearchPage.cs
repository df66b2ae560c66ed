/*
 * Builds the search screen in code. It resolves the strings service and SearchController, and
 * makes the controller its binding context. It then stacks a phrase entry, whose behavior feeds
 * the controller's SearchCommand, above the section rows view built with the controller's
 * ShowAllCommand.
 */
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.XF.Behaviours;
using VellaTix.Sdk.XF.Controllers;
using VellaTix.Sdk.XF.Tiles;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Pages
{
    /// <summary>
    /// Search: a phrase field above one row per group that has results.
    /// </summary>
    public class SearchPage : BaseContentPage
    {
        public SearchPage()
        {
            AnalyticsPageName = "Search screen";
            var strings = GetDependency<IStringsService>();
            Title = strings.Format("sdk.search");
            var controller = GetDependency<SearchController>();
            BindingContext = controller;
            var phrase = new Entry { Placeholder = strings.Format("sdk.searchPlaceholder") };
            phrase.Behaviors.Add(new EntryTextChangedToCommandBehavior { Command = controller.SearchCommand });
            var results = SectionRowView.CreateSectionsView(controller.ShowAllCommand);
            // Lets the results fill the height left below the entry in the stack.
            results.VerticalOptions = LayoutOptions.FillAndExpand;
            Content = new StackLayout { Children = { phrase, results } };
        }
    }
}
