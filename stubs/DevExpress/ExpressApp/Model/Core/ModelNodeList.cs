// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.ExpressApp.Model.Core {
    internal static class ModelNodeList {
        public static object Create(ModelNode node, Type elementType) {
            Type listType = typeof(IModelNode).IsAssignableFrom(elementType) ? typeof(ModelNodeModelList<>) : typeof(ModelNodeList<>);
            return Activator.CreateInstance(listType.MakeGenericType(elementType), node);
        }
    }

    // The children of a node that are T, in Index order, as a list.
    internal class ModelNodeModelList<T> : ModelNodeList<T>, IModelList<T> where T : IModelNode {
        public ModelNodeModelList(ModelNode node) : base(node) {
        }
    }

    internal class ModelNodeList<T> : IList<T>, IList, IReadOnlyList<T> {
        private readonly ModelNode node;

        public ModelNodeList(ModelNode node) {
            this.node = node;
        }
        private List<T> Items {
            get { return node.OrderedNodes().Where(n => n.Kind.CanCastTo(typeof(T))).Select(n => (T)(object)n.Proxy).ToList(); }
        }
        public T this[string id] {
            get {
                ModelNode child = node.FindChild(id);
                return child != null && child.Kind.CanCastTo(typeof(T)) ? (T)(object)child.Proxy : default(T);
            }
        }
        public T this[int index] {
            get { return Items[index]; }
            set { throw new NotSupportedException("Add a node with AddNode instead."); }
        }
        public int Count {
            get { return Items.Count; }
        }
        public bool IsReadOnly {
            get { return false; }
        }
        public int IndexOf(T item) {
            return Items.IndexOf(item);
        }
        public bool Contains(T item) {
            return Items.Contains(item);
        }
        public void CopyTo(T[] array, int arrayIndex) {
            Items.CopyTo(array, arrayIndex);
        }
        public IEnumerator<T> GetEnumerator() {
            return Items.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }
        public void Add(T item) {
            ModelNode child = ModelNode.GetReal(item);
            if (child == null || node.FindChild(child.Id) != null) {
                throw new InvalidOperationException("Only a model node with a new Id can be added.");
            }
            ModelNode copy = ModelNode.GetReal(node.AddClonedNode(child, child.Id));
            child.Remove();
            copy.Index = child.Index;
        }
        public void Insert(int index, T item) {
            Add(item);
            ModelNode.GetReal(this[ModelNode.GetReal(item).Id]).Index = index;
        }
        public bool Remove(T item) {
            ModelNode child = ModelNode.GetReal(item);
            if (child == null || !Contains(item)) {
                return false;
            }
            child.Remove();
            return true;
        }
        public void RemoveAt(int index) {
            Remove(this[index]);
        }
        public void Clear() {
            foreach (T item in Items) Remove(item);
        }
        object IList.this[int index] {
            get { return this[index]; }
            set { this[index] = (T)value; }
        }
        bool IList.IsFixedSize {
            get { return false; }
        }
        bool ICollection.IsSynchronized {
            get { return false; }
        }
        object ICollection.SyncRoot {
            get { return this; }
        }
        int IList.Add(object value) {
            Add((T)value);
            return Count - 1;
        }
        bool IList.Contains(object value) {
            return value is T && Contains((T)value);
        }
        int IList.IndexOf(object value) {
            return value is T ? IndexOf((T)value) : -1;
        }
        void IList.Insert(int index, object value) {
            Insert(index, (T)value);
        }
        void IList.Remove(object value) {
            if (value is T) Remove((T)value);
        }
        void ICollection.CopyTo(Array array, int index) {
            ((ICollection)Items).CopyTo(array, index);
        }
    }
}
