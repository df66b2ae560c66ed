/*
 * The constructor stores under key "BannerExtravaganza" a Xamarin.Forms DataTemplate that
 * instantiates BannerExtravaganzaCell, using the inherited DataTemplates collection.
 */
using VellaTix.Sdk.XF.Tiles;

namespace Zalmero.XF.Tiles
{
    public class BannerExtravaganzaTemplateSelector : SingleItemTemplateSelector
    {
        #region Constructors

        public BannerExtravaganzaTemplateSelector()
        {
            DataTemplates["BannerExtravaganza"] = new Xamarin.Forms.DataTemplate(typeof(RealmViewCells.BannerExtravaganzaCell));
        }

        #endregion
    }
}
