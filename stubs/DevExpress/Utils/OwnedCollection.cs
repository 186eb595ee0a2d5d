// Stand-in helper for the DevExpress collections (bars, items, links, groups, columns): a list that
// tells its owner when an entry comes or goes, so the owner can update what it shows.
namespace DevExpress.Utils
{
    using System;
    using System.Collections.ObjectModel;

    /// <summary>
    /// 向所有者通知增删的集合。
    /// </summary>
    public class OwnedCollection<T> : Collection<T>
    {
        private readonly Action<T> added;
        private readonly Action<T> removed;

        /// <param name="added"> 加入一项后调用，可为 null。 </param>
        /// <param name="removed"> 移除一项后调用，可为 null。 </param>
        public OwnedCollection(Action<T> added = null, Action<T> removed = null)
        {
            this.added = added;
            this.removed = removed;
        }

        /// <summary>
        /// 依次加入多项。
        /// </summary>
        public void AddRange(T[] items)
        {
            foreach (T item in items)
            {
                this.Add(item);
            }
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            this.OnAdded(item);
        }

        protected override void RemoveItem(int index)
        {
            T old = this[index];
            base.RemoveItem(index);
            this.OnRemoved(old);
        }

        protected override void ClearItems()
        {
            T[] olds = new T[this.Count];
            this.CopyTo(olds, 0);
            base.ClearItems();
            foreach (T old in olds)
            {
                this.OnRemoved(old);
            }
        }

        protected void OnAdded(T item)
        {
            if (this.added != null)
            {
                this.added(item);
            }
        }

        protected void OnRemoved(T item)
        {
            if (this.removed != null)
            {
                this.removed(item);
            }
        }
    }
}
