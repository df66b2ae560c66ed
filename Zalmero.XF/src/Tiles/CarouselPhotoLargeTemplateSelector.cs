/*
 * Registers under key "AssetPhotoLarge", not the class's own prefix, a DataTemplate creating the
 * AssetPhotoLarge cell in the inherited DataTemplates collection.
 */
using VellaTix.Sdk.XF.Tiles;

namespace Zalmero.XF.Tiles
{
    public class CarouselPhotoLargeTemplateSelector : SingleItemTemplateSelector
    {
        #region Constructors

        public CarouselPhotoLargeTemplateSelector()
        {
            DataTemplates["AssetPhotoLarge"] = new Xamarin.Forms.DataTemplate(typeof(RealmViewCells.AssetPhotoLarge));
        }

        #endregion
    }
}
