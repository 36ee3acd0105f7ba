// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Linq;
using DevExpress.Data.Filtering;
using System.Collections.Generic;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;


namespace DevExpress.ExpressApp {
    public abstract class CollectionSourceBase : IDisposable {
        // A criterion that no object meets.
        public static readonly CriteriaOperator EmptyCollectionCriteria = CriteriaOperator.Parse("1 = 0");
        private object collection;
        private int criteriaLockCount;
        private bool criteriaChanged;
        private int topReturnedObjects;
        private bool deletionToCommit;

        protected CollectionSourceBase(IObjectSpace objectSpace) {
            ObjectSpace = objectSpace;
            Criteria = new CriteriaDictionary();
            Criteria.Changed += Criteria_Changed;
            Sorting = new List<SortProperty>();
            if (objectSpace != null) {
                objectSpace.Reloaded += ObjectSpace_Reloaded;
                objectSpace.ObjectDeleted += ObjectSpace_ObjectDeleted;
                objectSpace.Committed += ObjectSpace_Committed;
            }
        }
        public event EventHandler CollectionChanged;
        // At most this many objects are loaded (0: all), in the order of Sorting.
        public int TopReturnedObjects {
            get { return topReturnedObjects; }
            set {
                if (topReturnedObjects == value) return;
                topReturnedObjects = value;
                if (collection != null) Reload();
            }
        }
        public IList<SortProperty> Sorting { get; set; }
        // A reloaded object space is read again.
        private void ObjectSpace_Reloaded(object sender, EventArgs e) {
            if (collection != null && !IsDisposed) Reload();
        }
        // Objects deleted in the object space leave the list at once.
        private void ObjectSpace_ObjectDeleted(object sender, ObjectsManipulatingEventArgs e) {
            if (collection == null || IsDisposed) return;
            IList list = Collection as IList;
            foreach (object obj in e.Objects) {
                if (list != null && list.Contains(obj)) list.Remove(obj);
            }
            deletionToCommit = true;
            OnCollectionChanged();
        }
        // Once the deletion is committed, the list is read again: what the commit changed with it (e.g. the deleted
        // object's items, kept with no reference to it) shows as stored.
        private void ObjectSpace_Committed(object sender, EventArgs e) {
            if (!deletionToCommit) return;
            deletionToCommit = false;
            if (collection != null && !IsDisposed) Reload();
        }

        public IObjectSpace ObjectSpace { get; private set; }
        public CriteriaDictionary Criteria { get; private set; }
        public abstract ITypeInfo ObjectTypeInfo { get; }
        public virtual bool CanApplyCriteria {
            get { return true; }
        }
        public bool IsDisposed { get; private set; }
        // Whether objects may be added to or removed from the list (both by default).
        public bool AllowAdd { get; private set; } = true;
        public bool AllowRemove { get; private set; } = true;
        protected void SetAllowAdd(bool value) {
            AllowAdd = value;
        }
        protected void SetAllowRemove(bool value) {
            AllowRemove = value;
        }
        public object Collection {
            get { return collection ?? (collection = CreateCollection()); }
        }
        // The number of objects the collection holds.
        public int GetCount() {
            return List.Count;
        }
        public IList List {
            get { return Collection as IList ?? (Collection is IEnumerable ? ((IEnumerable)Collection).Cast<object>().ToList() : null); }
        }
        protected abstract object CreateCollection();
        protected abstract void ApplyCriteriaCore(CriteriaOperator criteria);

        // All entries of Criteria joined with And; null when there are none.
        public CriteriaOperator GetTotalCriteria() {
            CriteriaOperator[] operands = Criteria.Values.Where(c => !ReferenceEquals(c, null)).ToArray();
            if (operands.Length == 0) return null;
            return operands.Length == 1 ? operands[0] : new GroupOperator(GroupOperatorType.And, operands);
        }
        public void BeginUpdateCriteria() {
            criteriaLockCount++;
        }
        public void EndUpdateCriteria() {
            if (criteriaLockCount > 0 && --criteriaLockCount == 0 && criteriaChanged) ApplyCriteria();
        }
        private void Criteria_Changed(object sender, EventArgs e) {
            if (criteriaLockCount > 0) criteriaChanged = true;
            else ApplyCriteria();
        }
        private void ApplyCriteria() {
            criteriaChanged = false;
            if (!CanApplyCriteria) return;
            ApplyCriteriaCore(GetTotalCriteria());
            Reload();
        }
        public virtual void Add(object obj) {
            IList list = Collection as IList;
            if (list != null && !list.Contains(obj)) list.Add(obj);
            OnCollectionChanged();
        }
        public virtual void Remove(object obj) {
            IList list = Collection as IList;
            if (list != null && list.Contains(obj)) list.Remove(obj);
            OnCollectionChanged();
        }
        // Drops the loaded collection; it is read again on next use.
        public void ResetCollection() {
            Reload();
        }
        public virtual void Reload() {
            collection = null;
            OnCollectionChanged();
        }
        protected void OnCollectionChanged() {
            if (CollectionChanged != null) CollectionChanged(this, EventArgs.Empty);
        }
        public virtual void Dispose() {
            IsDisposed = true;
            collection = null;
            if (ObjectSpace != null) {
                ObjectSpace.Reloaded -= ObjectSpace_Reloaded;
                ObjectSpace.ObjectDeleted -= ObjectSpace_ObjectDeleted;
                ObjectSpace.Committed -= ObjectSpace_Committed;
            }

        }
    }
}
