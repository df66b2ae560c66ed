/*
 * Maps the key "BannerListLarge" to a DataTemplate building a BannerListLargeCell, written into
 * the DataTemplates collection from SingleItemTemplateSelector at construction.
 */
using VellaTix.Sdk.XF.Tiles;

namespace Zalmero.XF.Tiles
{
    public class BannerListLargeTemplateSelector : SingleItemTemplateSelector
    {
        #region Constructors

        public BannerListLargeTemplateSelector()
        {
            DataTemplates["BannerListLarge"] = new Xamarin.Forms.DataTemplate(typeof(RealmViewCells.BannerListLargeCell));
        }

        #endregion
    }
}
