using VellaTix.Sdk.Portable.RealmDb;

namespace VellaTix.Sdk.Portable.Repositories
{
    public interface IPlaylistDtoRepository
    {
    }

    public interface ITilesDtoRepository
    {
        /// <summary>
        /// The stored tile with the id, or an item holding null when none is stored.
        /// </summary>
        RealmItem<object> FindTileFromDb(string id);
    }
}
