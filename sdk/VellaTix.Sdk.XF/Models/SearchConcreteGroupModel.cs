/*
 * Holds one group of search results as a title and its tiles. The tile collection starts empty
 * rather than null, and both properties are stored through the base class's Set.
 */
using VellaTix.Sdk.Abstractions.Data;
using VellaTix.Sdk.Abstractions.LiveData;
using VellaTix.Sdk.Abstractions.Models;

namespace VellaTix.Sdk.XF.Models
{
    /// <summary>
    /// The tiles of one group of search results.
    /// </summary>
    public class SearchConcreteGroupModel : BaseModel
    {
        private string title;
        private ThreadSafeObservableCollection<AssetLiveData> tiles = new ThreadSafeObservableCollection<AssetLiveData>();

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
