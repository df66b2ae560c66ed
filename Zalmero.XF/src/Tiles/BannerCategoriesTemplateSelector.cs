/*
 * Adds one template under key "BannerCategories" to the inherited DataTemplates collection; the
 * template creates a BannerCategoriesCell for each item it renders.
 */
using VellaTix.Sdk.XF.Tiles;

namespace Zalmero.XF.Tiles
{
    public class BannerCategoriesTemplateSelector : SingleItemTemplateSelector
    {
        #region Constructors

        public BannerCategoriesTemplateSelector()
        {
            DataTemplates["BannerCategories"] = new Xamarin.Forms.DataTemplate(typeof(RealmViewCells.BannerCategoriesCell));
        }

        #endregion
    }
}
