/*
 * Keeps an observable list whose every change runs under one private lock, so changes started from
 * several threads do not interleave. Single changes go through the overridden Collection hooks,
 * each raising its own notification, while AddRange writes straight to the inner list and
 * announces the whole batch once.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace VellaTix.Sdk.Abstractions.Data
{
    /// <summary>
    /// An observable collection whose changes are made under one lock, so that threads other than
    /// the UI thread may fill it.
    /// </summary>
    public class ThreadSafeObservableCollection<T> : ObservableCollection<T>
    {
        /// <summary>
        /// The one lock every change to the items takes; being private, only this class's methods
        /// hold it.
        /// </summary>
        private readonly object sync = new object();

        public ThreadSafeObservableCollection()
        {
        }

        /// <summary>
        /// A null source gives an empty collection, since the base constructor rejects null.
        /// </summary>
        public ThreadSafeObservableCollection(IEnumerable<T> collection) : base(collection ?? new List<T>())
        {
        }

        /// <summary>
        /// Adds all items and raises one Reset notification.
        /// </summary>
        public void AddRange(IEnumerable<T> items)
        {
            // Null items change nothing and raise no event; an empty sequence still raises the
            // Reset below.
            if (items == null)
            {
                return;
            }

            lock (sync)
            {
                // Adding through Items skips InsertItem, so no per-item event fires while the lock
                // is held.
                foreach (var item in items)
                {
                    Items.Add(item);
                }
            }

            // These are the property names the base class raises on a change, so bindings to Count
            // and the indexer refresh; the Reset tells listeners to reread the whole list, so
            // adding 3 items gives one collection event, not three.
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(nameof(Count)));
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Item[]"));
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        /// <summary>
        /// Each override runs the base change, which also raises its event, inside the lock.
        /// </summary>
        protected override void InsertItem(int index, T item)
        {
            lock (sync)
            {
                base.InsertItem(index, item);
            }
        }

        protected override void RemoveItem(int index)
        {
            lock (sync)
            {
                base.RemoveItem(index);
            }
        }

        protected override void SetItem(int index, T item)
        {
            lock (sync)
            {
                base.SetItem(index, item);
            }
        }

        protected override void MoveItem(int oldIndex, int newIndex)
        {
            lock (sync)
            {
                base.MoveItem(oldIndex, newIndex);
            }
        }

        protected override void ClearItems()
        {
            lock (sync)
            {
                base.ClearItems();
            }
        }
    }
}
