/*
 * On construction, registers key "BannerList" with a DataTemplate that creates BannerListCell,
 * inside the inherited DataTemplates collection.
 */
using VellaTix.Sdk.XF.Tiles;

namespace Zalmero.XF.Tiles
{
    public class BannerListTemplateSelector : SingleItemTemplateSelector
    {
        #region Constructors

        public BannerListTemplateSelector()
        {
            DataTemplates["BannerList"] = new Xamarin.Forms.DataTemplate(typeof(RealmViewCells.BannerListCell));
        }

        #endregion
    }
}
