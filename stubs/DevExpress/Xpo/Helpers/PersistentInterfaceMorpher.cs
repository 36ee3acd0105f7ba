// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Xpo.Helpers {
    // Shows a list of the stored data of persistent interface T as a list of T (also as an IList, which
    // list editors bind to).
    public class PersistentInterfaceMorpher<T> : IList<T>, IList {
        private readonly IList source;

        public PersistentInterfaceMorpher(IList source) {
            if (source == null) throw new ArgumentNullException("source");
            this.source = source;
        }
        private static T Morph(object data) {
            return data == null ? default(T) : ((IPersistentInterfaceData<T>)data).Instance;
        }
        private int Find(T item) {
            for (int i = 0; i < source.Count; i++) {
                if (Equals(Morph(source[i]), item)) return i;
            }
            return -1;
        }
        public T this[int index] {
            get { return Morph(source[index]); }
            set { throw new NotSupportedException(); }
        }
        public int Count {
            get { return source.Count; }
        }
        public bool IsReadOnly {
            get { return source.IsReadOnly; }
        }
        // An object of a persistent interface is its own stored data.
        public void Add(T item) {
            source.Add((IPersistentInterfaceData<T>)item);
        }
        public void Insert(int index, T item) {
            source.Insert(index, (IPersistentInterfaceData<T>)item);
        }
        public bool Remove(T item) {
            int index = Find(item);
            if (index < 0) return false;
            source.RemoveAt(index);
            return true;
        }
        public void RemoveAt(int index) {
            source.RemoveAt(index);
        }
        public void Clear() {
            source.Clear();
        }
        public bool Contains(T item) {
            return Find(item) >= 0;
        }
        public int IndexOf(T item) {
            return Find(item);
        }
        public void CopyTo(T[] array, int arrayIndex) {
            this.ToList().CopyTo(array, arrayIndex);
        }
        public IEnumerator<T> GetEnumerator() {
            return source.Cast<object>().Select(Morph).GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }
        // As an IList the list forwards to its source: an object of a persistent interface is its own stored data.
        object IList.this[int index] {
            get { return this[index]; }
            set { throw new NotSupportedException(); }
        }
        int IList.Add(object value) {
            return source.Add(value);
        }
        bool IList.Contains(object value) {
            return source.Contains(value);
        }
        int IList.IndexOf(object value) {
            return source.IndexOf(value);
        }
        void IList.Insert(int index, object value) {
            source.Insert(index, value);
        }
        void IList.Remove(object value) {
            source.Remove(value);
        }
        bool IList.IsFixedSize {
            get { return source.IsFixedSize; }
        }
        void ICollection.CopyTo(Array array, int index) {
            source.CopyTo(array, index);
        }
        bool ICollection.IsSynchronized {
            get { return source.IsSynchronized; }
        }
        object ICollection.SyncRoot {
            get { return source.SyncRoot; }
        }
    }
}
