using VellaTix.Sdk.Abstractions.Data;
using VellaTix.Sdk.Abstractions.LiveData;

namespace VellaTix.Sdk.XF.LiveContentSelector
{
    /// <summary>
    /// A section of a page (or a group of search results): its title, the layout codename of its
    /// row, the tile layout of its grid when it names one, and its tiles.
    /// </summary>
    public class SectionLiveData
    {
        public string Id { get; set; }

        public string Title { get; set; }

        public string Layout { get; set; }

        public string TileLayout { get; set; }

        public ThreadSafeObservableCollection<AssetLiveData> Tiles { get; set; } = new ThreadSafeObservableCollection<AssetLiveData>();
    }
}
