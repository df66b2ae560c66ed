/*
 * Registers one Xamarin.Forms data template, under key "AssetPhotoCollection", that creates an
 * AssetPhotoCollectionCell, in the DataTemplates collection inherited from
 * SingleItemTemplateSelector.
 */
using VellaTix.Sdk.XF.Tiles;

namespace Zalmero.XF.Tiles
{
    public class AssetPhotoCollectionTemplateSelector : SingleItemTemplateSelector
    {
        #region Constructors

        public AssetPhotoCollectionTemplateSelector()
        {
            DataTemplates["AssetPhotoCollection"] = new Xamarin.Forms.DataTemplate(typeof(RealmViewCells.AssetPhotoCollectionCell));
        }

        #endregion
    }
}
