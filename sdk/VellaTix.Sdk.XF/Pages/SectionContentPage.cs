using Autofac;
using VellaTix.Sdk.Portable.Utils;
using VellaTix.Sdk.XF.DordenorGridViewControl;
using VellaTix.Sdk.XF.LiveContentSelector;
using VellaTix.Sdk.XF.ViewModels;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Pages
{
    /// <summary>
    /// All tiles of a section in a grid, titled with the section's title; scrolling to the end
    /// loads the next page of tiles.
    /// </summary>
    public class SectionContentPage : BaseContentPage
    {
        public SectionContentPage(SectionLiveData section)
        {
            AnalyticsPageName = "Section content screen";
            // A scope of its own, so that each page gets a view model of its own.
            var viewModel = SingletonUtil.Container.BeginLifetimeScope().Resolve<SectionContentViewModel>();
            viewModel.SetParameter(section);
            BindingContext = viewModel;
            SetBinding(TitleProperty, new Binding("Model.Title"));
            var resources = Application.Current.Resources;
            var grid = new DordenorGridView
            {
                LayoutType = DordenorGridViewLayoutType.Grid,
                ColumnSpacing = (double)resources["CollectionTileSpacing"],
                RowSpacing = (double)resources["CollectionTileSpacing"],
                ContentPadding = (Thickness)resources["DoubleContentPaddingAll"],
                LoadMoreCommand = viewModel.LoadMoreCommand
            };
            grid.SetBinding(DordenorGridView.MaxItemsPerRowProperty, "Model.ItemsPerRow");
            grid.SetBinding(DordenorGridView.ItemTemplateProperty, "Model.TemplateSelector");
            grid.SetBinding(DordenorGridView.ItemsSourceProperty, "Model.Tiles");
            Content = grid;
        }
    }
}
