using VellaTix.Sdk.XF.DordenorGridViewControl;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Tiles.RealmViewCells
{
    /// <summary>
    /// The SDK's default row: a carousel of medium photo tiles, shown with the app's
    /// "CarouselPhotoMediumTemplateSelector".
    /// </summary>
    public class CarouselPhotoMediumCell : FastCell
    {
        protected override void InitializeCell()
        {
            var resources = Application.Current.Resources;
            var carousel = new CarouselCellControl
            {
                ItemTemplate = (DataTemplate)resources["CarouselPhotoMediumTemplateSelector"],
                CellHeight = (double)resources["TileHeightAssetPhotoMedium"]
            };
            Content = carousel;
            NestedGridView = carousel.NativeGridView;
        }
    }
}
