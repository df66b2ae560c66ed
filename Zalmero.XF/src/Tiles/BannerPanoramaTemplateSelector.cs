/*
 * Puts a DataTemplate for BannerPanoramaCell under key "BannerPanorama" in the DataTemplates
 * collection this selector inherits, set during construction.
 */
using VellaTix.Sdk.XF.Tiles;

namespace Zalmero.XF.Tiles
{
    public class BannerPanoramaTemplateSelector : SingleItemTemplateSelector
    {
        #region Constructors

        public BannerPanoramaTemplateSelector()
        {
            DataTemplates["BannerPanorama"] = new Xamarin.Forms.DataTemplate(typeof(RealmViewCells.BannerPanoramaCell));
        }

        #endregion
    }
}
