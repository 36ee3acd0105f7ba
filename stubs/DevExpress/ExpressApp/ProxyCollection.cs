// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using DevExpress.ExpressApp.DC;

namespace DevExpress.ExpressApp {
    // A list view's collection: passes everything to the object space's list it wraps and describes
    // its objects by their type.
    public class ProxyCollection : IBindingList, ITypedList {
        public ProxyCollection(IObjectSpace objectSpace, ITypeInfo typeInfo, object originalCollection) {
            ObjectSpace = objectSpace;
            ObjectTypeInfo = typeInfo;
            OriginalCollection = originalCollection;
            IBindingList bindingList = originalCollection as IBindingList;
            if (bindingList != null) bindingList.ListChanged += (sender, e) => { if (ListChanged != null) ListChanged(this, e); };
        }
        public event ListChangedEventHandler ListChanged;
        public IObjectSpace ObjectSpace { get; private set; }
        public ITypeInfo ObjectTypeInfo { get; private set; }
        public object OriginalCollection { get; private set; }
        private IList List {
            get { return (IList)OriginalCollection; }
        }

        public object this[int index] {
            get { return List[index]; }
            set { List[index] = value; }
        }
        public bool IsReadOnly { get { return List.IsReadOnly; } }
        public bool IsFixedSize { get { return List.IsFixedSize; } }
        public int Count { get { return List.Count; } }
        public object SyncRoot { get { return this; } }
        public bool IsSynchronized { get { return false; } }
        public int Add(object value) { return List.Add(value); }
        public void Clear() { List.Clear(); }
        public bool Contains(object value) { return List.Contains(value); }
        public int IndexOf(object value) { return List.IndexOf(value); }
        public void Insert(int index, object value) { List.Insert(index, value); }
        public void Remove(object value) { List.Remove(value); }
        public void RemoveAt(int index) { List.RemoveAt(index); }
        public void CopyTo(Array array, int index) { List.CopyTo(array, index); }
        public IEnumerator GetEnumerator() { return List.GetEnumerator(); }

        private IBindingList BindingList {
            get { return OriginalCollection as IBindingList; }
        }
        public bool AllowNew { get { return BindingList != null && BindingList.AllowNew; } }
        public bool AllowEdit { get { return BindingList == null || BindingList.AllowEdit; } }
        public bool AllowRemove { get { return BindingList == null || BindingList.AllowRemove; } }
        public bool SupportsChangeNotification { get { return BindingList != null; } }
        public bool SupportsSearching { get { return false; } }
        public bool SupportsSorting { get { return false; } }
        public bool IsSorted { get { return false; } }
        public PropertyDescriptor SortProperty { get { return null; } }
        public ListSortDirection SortDirection { get { return ListSortDirection.Ascending; } }
        public object AddNew() { return BindingList != null ? BindingList.AddNew() : null; }
        public void AddIndex(PropertyDescriptor property) { }
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction) { throw new NotSupportedException(); }
        public int Find(PropertyDescriptor property, object key) { return List.Cast<object>().ToList().FindIndex(o => Equals(property.GetValue(o), key)); }
        public void RemoveIndex(PropertyDescriptor property) { }
        public void RemoveSort() { }

        /// <summary>
        /// Properties come from TypeDescriptor for the type alone, so only its own properties
        /// appear, whereas XAF's ProxyCollection builds its descriptors from the type info, which
        /// can also hold paths into referenced objects.
        /// </summary>
        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors) {
            return ObjectTypeInfo != null ? TypeDescriptor.GetProperties(ObjectTypeInfo.Type) : new PropertyDescriptorCollection(null);
        }
        public string GetListName(PropertyDescriptor[] listAccessors) {
            return ObjectTypeInfo != null ? ObjectTypeInfo.Name : string.Empty;
        }
    }
}
