using System.Collections.Generic;
using VellaTix.Sdk.XF.LiveContentSelector;
using VellaTix.Sdk.XF.Tiles.RealmViewCells;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Tiles
{
    /// <summary>
    /// Picks the row template (carousel, banner list...) of each section of a page by the section's
    /// layout name; a layout it does not know gets the SDK's default row.
    /// </summary>
    public class ListOfListTemplateSelector : DataTemplateSelector
    {
        public const string DefaultLayout = "CarouselPhotoMedium";

        private readonly IDictionary<string, DataTemplate> dataTemplates = new Dictionary<string, DataTemplate>();

        public ListOfListTemplateSelector()
        {
            var carouselPhotoMedium = new DataTemplate(typeof(CarouselPhotoMediumCell));
            dataTemplates[DefaultLayout] = carouselPhotoMedium;
            dataTemplates["CarouselSearchPhotoMedium"] = carouselPhotoMedium;
        }

        public IDictionary<string, DataTemplate> GetAllDataTemplates() => dataTemplates;

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
            => dataTemplates.TryGetValue((item as SectionLiveData)?.Layout ?? DefaultLayout, out var template) ? template : dataTemplates[DefaultLayout];
    }
}
