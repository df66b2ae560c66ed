/*
 * The constructor maps key "AssetPhotoSmall" to a DataTemplate for the AssetPhotoSmall cell in the
 * DataTemplates collection inherited from SingleItemTemplateSelector.
 */
using VellaTix.Sdk.XF.Tiles;

namespace Zalmero.XF.Tiles
{
    public class CarouselPhotoSmallTemplateSelector : SingleItemTemplateSelector
    {
        #region Constructors

        public CarouselPhotoSmallTemplateSelector()
        {
            DataTemplates["AssetPhotoSmall"] = new Xamarin.Forms.DataTemplate(typeof(RealmViewCells.AssetPhotoSmall));
        }

        #endregion
    }
}
