/*
 * Holds what a section grid shows: the template selector for the tiles, the number of items per
 * row, a title and the tile collection. The section content page binds string paths with these
 * same names under its view model's Model. Renaming a property here therefore breaks those
 * bindings without a compile error.
 */
using VellaTix.Sdk.Abstractions.Data;
using VellaTix.Sdk.Abstractions.LiveData;
using VellaTix.Sdk.Abstractions.Models;
using Xamarin.Forms;

namespace VellaTix.Sdk.XF.Models
{
    /// <summary>
    /// A section's title, its tiles and their layout.
    /// </summary>
    public class SectionContentModel : BaseModel
    {
        private DataTemplateSelector templateSelector;
        private int itemsPerRow;
        private string title;
        /// <summary>
        /// Starts empty, so a grid bound to Tiles has a source before any tile is loaded.
        /// </summary>
        private ThreadSafeObservableCollection<AssetLiveData> tiles = new ThreadSafeObservableCollection<AssetLiveData>();

        public DataTemplateSelector TemplateSelector
        {
            get => templateSelector;
            set => Set(ref templateSelector, value);
        }

        public int ItemsPerRow
        {
            get => itemsPerRow;
            set => Set(ref itemsPerRow, value);
        }

        public string Title
        {
            get => title;
            set => Set(ref title, value);
        }

        public ThreadSafeObservableCollection<AssetLiveData> Tiles
        {
            get => tiles;
            set => Set(ref tiles, value);
        }
    }
}
