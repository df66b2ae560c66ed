using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Zalmero.XF.Helpers;
using VellaTix.Sdk.Abstractions.LiveData;
using VellaTix.Sdk.Helpers;

namespace Zalmero.XF.Tiles.RealmViewCells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BannerListLargeCell : ContentView
    {
        public BannerListLargeCell()
        {
            InitializeComponent();
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // Only tile size changes resize the view; other property changes need no layout
            // update.
            if (propertyName != nameof(TileWidth) && propertyName !=
                nameof(TileHeight))
            {
                return;
            }

            WidthRequest = TileWidth;
            HeightRequest = TileHeight;

            // The span is set on Parent because the grid positions the cell's container, not this
            // view.
            Grid.SetColumnSpan(Parent, XamlHelpers.GetColumnSpan(TileWidth));
        }
    }
}
