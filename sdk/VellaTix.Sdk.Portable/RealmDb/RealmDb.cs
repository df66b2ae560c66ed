using System;
using System.Collections.Concurrent;

namespace VellaTix.Sdk.Portable.RealmDb
{
    /// <summary>
    /// The local store of live data.
    /// </summary>
    public interface ILiveDataDb
    {
    }

    /// <summary>
    /// The local store of tiles.
    /// </summary>
    public interface ITilesDtoDb
    {
        /// <summary>
        /// The stored tiles by id.
        /// </summary>
        ConcurrentDictionary<string, object> Tiles { get; }

        /// <summary>
        /// Drops every stored tile.
        /// </summary>
        void Clear();
    }

    /// <summary>
    /// An item read from the local store; the store holds no read open, so disposing it frees
    /// nothing.
    /// </summary>
    public sealed class RealmItem<T> : IDisposable
    {
        public RealmItem(T item)
        {
            Item = item;
        }

        public T Item { get; }

        public void Dispose()
        {
        }
    }
}
