using System.Windows.Input;
using VellaTix.Sdk.Abstractions.Services;
using VellaTix.Sdk.Portable.Utils;
using VellaTix.Sdk.XF.DordenorGridViewControl;
using VellaTix.Sdk.XF.LiveContentSelector;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Tiles
{
    /// <summary>
    /// A section of a page: a header with the section's title and "show all", above the row that
    /// the app's "ListOfListTemplateSelector" picks for the section's layout.
    /// </summary>
    public class SectionRowView : StackLayout
    {
        public SectionRowView(ICommand showAllCommand)
        {
            Spacing = 0;
            var title = new Label { Style = (Style)Application.Current.Resources["HeaderSmallStyle"], VerticalOptions = LayoutOptions.Center, HorizontalOptions = LayoutOptions.StartAndExpand };
            title.SetBinding(Label.TextProperty, nameof(SectionLiveData.Title));
            var showAll = new Button { Text = SingletonUtil.Resolve<IStringsService>().Format("sdk.showAll"), Command = showAllCommand };
            showAll.SetBinding(Button.CommandParameterProperty, ".");
            Children.Add(new StackLayout { Orientation = StackOrientation.Horizontal, Padding = new Thickness(16, 8), Children = { title, showAll } });
        }

        /// <summary>
        /// The sections of the model's Model.Sections, one below the other.
        /// </summary>
        public static DordenorGridView CreateSectionsView(ICommand showAllCommand)
        {
            var sections = new DordenorGridView { ItemTemplate = new DataTemplate(() => new SectionRowView(showAllCommand)) };
            sections.SetBinding(DordenorGridView.ItemsSourceProperty, "Model.Sections");
            return sections;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (Children.Count > 1)
                Children.RemoveAt(1);
            if (BindingContext is SectionLiveData section)
                Children.Add((View)((DataTemplateSelector)Application.Current.Resources["ListOfListTemplateSelector"]).SelectTemplate(section, this).CreateContent());
        }
    }
}
