/*
 * Registers under key "AssetPhotoMedium" a DataTemplate that builds the AssetPhotoMedium cell,
 * held in the DataTemplates collection from the base class.
 */
using VellaTix.Sdk.XF.Tiles;

namespace Zalmero.XF.Tiles
{
    public class CarouselPhotoMediumTemplateSelector : SingleItemTemplateSelector
    {
        #region Constructors

        public CarouselPhotoMediumTemplateSelector()
        {
            DataTemplates["AssetPhotoMedium"] = new Xamarin.Forms.DataTemplate(typeof(RealmViewCells.AssetPhotoMedium));
        }

        #endregion
    }
}
