// Stand-in for the analyzer application's remotable collections: lists whose indexers give null for an index they don't hold.
using System.Collections;
using System.Collections.Generic;

namespace Agilent.SA.Vsa
{
    public partial class RemotableCollection<T> : IEnumerable<T>
    {
        protected readonly List<T> Items = new List<T>();

        public int Count { get { return Items.Count; } }

        public T this[int index] { get { return index >= 0 && index < Items.Count ? Items[index] : default(T); } }

        public IEnumerator<T> GetEnumerator() { return Items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
