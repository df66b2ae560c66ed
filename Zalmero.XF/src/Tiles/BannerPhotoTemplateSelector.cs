/*
 * Registers key "BannerPhoto" with a DataTemplate creating BannerPhotoCell, stored in the
 * inherited DataTemplates collection when constructed.
 */
using VellaTix.Sdk.XF.Tiles;

namespace Zalmero.XF.Tiles
{
    public class BannerPhotoTemplateSelector : SingleItemTemplateSelector
    {
        #region Constructors

        public BannerPhotoTemplateSelector()
        {
            DataTemplates["BannerPhoto"] = new Xamarin.Forms.DataTemplate(typeof(RealmViewCells.BannerPhotoCell));
        }

        #endregion
    }
}
