/*
 * Stores a DataTemplate that creates the AssetPhotoXLarge cell under key "AssetPhotoXLarge" in the
 * inherited DataTemplates collection during construction.
 */
using VellaTix.Sdk.XF.Tiles;

namespace Zalmero.XF.Tiles
{
    public class CarouselPhotoXLargeTemplateSelector : SingleItemTemplateSelector
    {
        #region Constructors

        public CarouselPhotoXLargeTemplateSelector()
        {
            DataTemplates["AssetPhotoXLarge"] = new Xamarin.Forms.DataTemplate(typeof(RealmViewCells.AssetPhotoXLarge));
        }

        #endregion
    }
}
