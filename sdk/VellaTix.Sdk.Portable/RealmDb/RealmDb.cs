using System;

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
    }

    /// <summary>
    /// An item read from the local store; disposing it releases the read.
    /// </summary>
    public sealed class RealmItem<T> : IDisposable
    {
        private Action release;

        public RealmItem(T item, Action release = null)
        {
            Item = item;
            this.release = release;
        }

        public T Item { get; }

        public void Dispose()
        {
            release?.Invoke();
            release = null;
        }
    }
}
