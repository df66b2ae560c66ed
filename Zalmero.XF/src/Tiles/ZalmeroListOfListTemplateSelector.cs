/*
 * Extends the SDK list-of-list selector by writing three carousel entries into the collection
 * GetAllDataTemplates returns, each key mapped to a DataTemplate for its cell type.
 */
namespace Zalmero.XF.Tiles
{
    public class ZalmeroListOfListTemplateSelector : VellaTix.Sdk.XF.Tiles.ListOfListTemplateSelector
    {
        public ZalmeroListOfListTemplateSelector()
        {
            // These assignments run after the base constructor, so they are set once anything it
            // registers is in place.
            GetAllDataTemplates()["CarouselBannerList"] = new Xamarin.Forms.DataTemplate(typeof(RealmViewCells.CarouselBannerListCell));
            GetAllDataTemplates()["CarouselBannerListLarge"] = new Xamarin.Forms.DataTemplate(typeof(RealmViewCells.CarouselBannerListLargeCell));
            GetAllDataTemplates()["CarouselBannerPhoto"] = new Xamarin.Forms.DataTemplate(typeof(RealmViewCells.CarouselBannerPhotoCell));
        }
    }
}
