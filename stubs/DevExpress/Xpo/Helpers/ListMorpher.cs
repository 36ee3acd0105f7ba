// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Xpo.Helpers {
    // Shows a list of TSource items as a list of TTarget; the items are cast both ways.
    public class ListMorpher<TTarget, TSource> : IList<TTarget> {
        readonly IList source;

        public ListMorpher(IList source) {
            this.source = source ?? throw new ArgumentNullException("source");
        }

        public TTarget this[int index] {
            get { return (TTarget)source[index]; }
            set { source[index] = (TSource)(object)value; }
        }
        public int Count {
            get { return source.Count; }
        }
        public bool IsReadOnly {
            get { return source.IsReadOnly; }
        }
        public void Add(TTarget item) {
            source.Add((TSource)(object)item);
        }
        public void Clear() {
            source.Clear();
        }
        public bool Contains(TTarget item) {
            return source.Contains(item);
        }
        public void CopyTo(TTarget[] array, int arrayIndex) {
            source.Cast<TTarget>().ToList().CopyTo(array, arrayIndex);
        }
        public int IndexOf(TTarget item) {
            return source.IndexOf(item);
        }
        public void Insert(int index, TTarget item) {
            source.Insert(index, (TSource)(object)item);
        }
        public bool Remove(TTarget item) {
            if (!source.Contains(item)) return false;
            source.Remove(item);
            return true;
        }
        public void RemoveAt(int index) {
            source.RemoveAt(index);
        }
        public IEnumerator<TTarget> GetEnumerator() {
            return source.Cast<TTarget>().GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }
    }
}
