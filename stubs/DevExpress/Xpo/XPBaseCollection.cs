// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpo.DB;

using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo {
    // A list of persistent objects. It loads on first use from its session (objects of its class that
    // match Criteria), or holds the objects it was given; Filter then narrows it in memory. In an
    // owner's collection, adding an object sets the object's reference to the owner and removing clears it.
    public abstract class XPBaseCollection : IBindingList {
        readonly List<object> items = new List<object>();
        CriteriaOperator criteria;
        CriteriaOperator filter;
        object owner;
        XPMemberInfo ownerReference;
        string manyToManyAssociation;
        Type manyToManyItemType;
        bool ownerIsLeft;
        bool loaded;
        int sweptDeletions = -1;
        Session session;

        protected XPBaseCollection(Session session, XPClassInfo classInfo) {
            this.session = session ?? XpoDefault.Session;
            ObjectClassInfo = classInfo;
            LoadingEnabled = true;
            Sorting = new SortingCollection();
        }

        public event ListChangedEventHandler ListChanged;

        // A new session reloads the collection from it.
        public Session Session {
            get { return session; }
            set {
                if (session == value) return;
                session = value ?? XpoDefault.Session;
                Reload();
            }
        }
        public XPClassInfo ObjectClassInfo { get; protected set; }
        public SortingCollection Sorting { get; set; }
        public PersistentCriteriaEvaluationBehavior CriteriaEvaluationBehavior { get; set; }
        public bool LoadingEnabled { get; set; }
        // At most this many objects are loaded from the session (0: all).
        public int TopReturnedObjects { get; set; }
        public bool SelectDeleted { get; set; }
        public bool CaseSensitive { get; set; }
        public bool IsLoaded {
            get { return loaded; }
        }
        public CriteriaOperator Criteria {
            get { return criteria; }
            set {
                criteria = value;
                Reload();
            }
        }
        public CriteriaOperator Filter {
            get { return filter; }
            set {
                filter = value;
                if (loaded) Reload();
            }
        }
        public int Count {
            get { return LoadedItems.Count; }
        }
        public object Owner {
            get { return owner; }
        }
        internal bool IsManyToMany {
            get { return manyToManyAssociation != null; }
        }

        protected List<object> Items {
            get {
                List<object> all = LoadedItems;
                if (!all.Any(o => o is DataRecord)) return all;
                for (int i = 0; i < all.Count; i++) ItemAt(all, i);
                return LoadedItems;
            }
        }
        // The loaded list, where an object not read yet may still be its stored record (see Load).
        List<object> LoadedItems {
            get {
                if (manyToManyAssociation != null) loaded = false;
                if (!loaded) Load();
                // Deleted objects leave the list when it is read after a deletion.
                if (sweptDeletions == Session.Deletions) return items;
                sweptDeletions = Session.Deletions;
                items.RemoveAll(o => !SelectDeleted && !(o is DataRecord) && Session.IsObjectMarkedDeleted(o));
                return items;
            }
        }
        // The object at index, made from its record when first read.
        internal object GetItem(int index) {
            return ItemAt(LoadedItems, index);
        }
        object ItemAt(List<object> list, int index) {
            DataRecord record = list[index] as DataRecord;
            if (record != null) list[index] = Session.Materialize(record);
            return list[index];
        }

        public void Load() {
            if (loaded) return;
            loaded = true;
            sweptDeletions = -1;
            if (manyToManyAssociation != null) {
                items.Clear();
                items.AddRange(Helpers.IntermediateObject.Find(Session, manyToManyAssociation, owner, ownerIsLeft)
                    .Select(l => l.GetOther(ObjectClassInfo, ownerIsLeft, manyToManyItemType)).Where(o => o != null && !Session.IsObjectMarkedDeleted(o)).Distinct());
            }
            else if (LoadingEnabled) {
                CriteriaOperator loadCriteria = criteria;
                if (owner != null) loadCriteria = CriteriaOperator.And(new BinaryOperator(new OperandProperty(ownerReference.Name), new OperandValue(owner), BinaryOperatorType.Equal), criteria);
                PersistentCriteriaEvaluationBehavior behavior = owner != null ? PersistentCriteriaEvaluationBehavior.InTransaction : CriteriaEvaluationBehavior;
                items.Clear();
                // With nothing to filter or sort by, objects are made as they are read.
                items.AddRange(Session.Select(ObjectClassInfo, loadCriteria, behavior, ReferenceEquals(filter, null) && (Sorting == null || Sorting.Count == 0)));
            }
            ApplyFilterAndSorting();
            // An owner's list read while its session fills objects in from their records may miss one not filled in yet: it is read again next time.
            if (owner != null && Session.IsObjectsLoading) loaded = false;
            // In this stub every matching object is read and the list is cut only after Filter and
            // sorting run in memory, while XPO passes TopReturnedObjects to the data store query
            // itself.
            if (TopReturnedObjects > 0 && manyToManyAssociation == null && LoadingEnabled && items.Count > TopReturnedObjects) items.RemoveRange(TopReturnedObjects, items.Count - TopReturnedObjects);
        }
        public void Reload() {
            if (LoadingEnabled) {
                loaded = false;
                items.Clear();
            }
            else {
                ApplyFilterAndSorting();
            }
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected void Init(CriteriaOperator theCriteria, PersistentCriteriaEvaluationBehavior behavior, SortProperty[] sortProperties) {
            criteria = theCriteria;
            CriteriaEvaluationBehavior = behavior;
            if (sortProperties != null) Sorting.AddRange(sortProperties);
        }
        // A collection member whose association's other end is a collection too is many-to-many: its
        // links are IntermediateObject records.
        protected void SetOwner(object theOwner, XPMemberInfo property) {
            owner = theOwner;
            AssociationAttribute association = property != null && property.IsCollection ? (AssociationAttribute)property.FindAttributeInfo(typeof(AssociationAttribute)) : null;
            string name = association == null ? null : association.Name;
            XPMemberInfo otherEnd = name == null ? null : ObjectClassInfo.Members.FirstOrDefault(m => m != property && m.IsCollection && AssociationName(m) == name);
            if (otherEnd != null) {
                manyToManyAssociation = association.Name;
                ownerIsLeft = Helpers.IntermediateObject.IsLeft(property, otherEnd);
                return;
            }
            XPClassInfo ownerClass = Session.GetClassInfo(theOwner);
            // A domain component reference also takes an entity of a derived component. Of the item's references that can
            // hold the owner, the collection follows the one of its own association, else the first.
            XPMemberInfo[] references = ObjectClassInfo.PersistentProperties.Where(m => m.ReferenceType != null && (ownerClass.IsAssignableTo(m.ReferenceType) || m.MemberType.IsInstanceOfType(theOwner))).ToArray();
            ownerReference = property.ReferenceType != null && (ownerClass.IsAssignableTo(property.ReferenceType) || property.MemberType.IsInstanceOfType(theOwner)) ? property
                : references.FirstOrDefault(m => name != null && AssociationName(m) == name) ?? references.FirstOrDefault();
            if (ownerReference == null) throw new ArgumentException("No member of " + ObjectClassInfo + " refers to " + ownerClass);
        }
        static string AssociationName(XPMemberInfo member) {
            AssociationAttribute association = member.FindAttributeInfo(typeof(AssociationAttribute)) as AssociationAttribute;
            return association == null ? null : association.Name;
        }
        // Links of a many-to-many relation between domain components, to objects of itemClass.
        internal void SetManyToMany(object theOwner, string relationName, bool theOwnerIsLeft, XPClassInfo itemClass, Type itemType) {
            manyToManyItemType = itemType;
            owner = theOwner;
            manyToManyAssociation = relationName;
            ownerIsLeft = theOwnerIsLeft;
            ObjectClassInfo = itemClass;
        }
        protected void SetItems(IEnumerable objects, CriteriaOperator copyFilter) {
            LoadingEnabled = false;
            loaded = true;
            items.AddRange(objects.Cast<object>());
            filter = copyFilter;
            ApplyFilterAndSorting();
        }
        void ApplyFilterAndSorting() {
            if (!ReferenceEquals(filter, null) || Sorting != null && Sorting.Count > 0) {
                for (int i = 0; i < items.Count; i++) ItemAt(items, i);
            }
            if (!ReferenceEquals(filter, null)) {
                ExpressionEvaluator evaluator = new ExpressionEvaluator(new EvaluatorContextDescriptorDefault(ObjectClassInfo.ClassType), filter, CaseSensitive);
                items.RemoveAll(o => !evaluator.Fit(o));
            }
            if (Sorting == null || Sorting.Count == 0) return;
            List<object> sorted = items.ToList();
            sorted.Sort((a, b) => {
                foreach (SortProperty sort in Sorting) {
                    ExpressionEvaluator evaluator = new ExpressionEvaluator(new EvaluatorContextDescriptorDefault(ObjectClassInfo.ClassType), sort.Property);
                    int result = EvalHelper.CompareForSort(evaluator.Evaluate(a), evaluator.Evaluate(b));
                    if (result != 0) return sort.Direction == SortingDirection.Descending ? -result : result;
                }
                return 0;
            });
            items.Clear();
            items.AddRange(sorted);
        }

        // An item that is an entity of a derived domain component has its own class's member of that name.
        XPMemberInfo OwnerReferenceOf(object item) {
            return ownerReference.Owner.ClassType.IsInstanceOfType(item) ? ownerReference : Session.GetClassInfo(item).FindMember(ownerReference.Name) ?? ownerReference;
        }
        public int BaseAdd(object newObject) {
            int index = BaseIndexOf(newObject);
            if (index >= 0) return index;
            items.Add(newObject);
            sweptDeletions = -1;
            if (manyToManyAssociation != null) Helpers.IntermediateObject.Link(Session, manyToManyAssociation, owner, ownerIsLeft, newObject);
            else if (owner != null) {
                // A reference its setter refuses leaves the object out of the list.
                try { OwnerReferenceOf(newObject).SetValue(newObject, owner); }
                catch { items.Remove(newObject); throw; }
            }
            index = items.Count - 1;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
            return index;
        }
        public bool BaseRemove(object theObject) {
            int index = BaseIndexOf(theObject);
            if (index < 0) return false;
            items.RemoveAt(index);
            if (manyToManyAssociation != null) {
                string itemKey = Session.KeyText(theObject);
                foreach (Helpers.IntermediateObject link in Helpers.IntermediateObject.Find(Session, manyToManyAssociation, owner, ownerIsLeft)) {
                    if ((ownerIsLeft ? link.RightKey : link.LeftKey) == itemKey) Session.Delete(link);
                }
            }
            else if (owner != null && ReferenceEquals(OwnerReferenceOf(theObject).GetValue(theObject), owner)) OwnerReferenceOf(theObject).SetValue(theObject, null);
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
            return true;
        }
        // The object's reference to the owner was set or cleared: a list already read adds or drops it, the reference left as it is.
        internal void FollowReference(object item, string referenceName, bool add) {
            if (!loaded || ownerReference == null || ownerReference.Name != referenceName || !ObjectClassInfo.ClassType.IsInstanceOfType(item)) return;
            string key = Session.IsNewObject(item) ? null : Session.KeyText(item);
            int index = items.FindIndex(o => ReferenceEquals(o, item) || o is DataRecord && ((DataRecord)o).Key == key);
            if (add == index >= 0) return;
            if (add) items.Add(item);
            else items.RemoveAt(index);
            OnListChanged(new ListChangedEventArgs(add ? ListChangedType.ItemAdded : ListChangedType.ItemDeleted, add ? items.Count - 1 : index));
        }
        public int BaseIndexOf(object theObject) {
            int index = LoadedItems.IndexOf(theObject);
            return index >= 0 || Session.IsNewObject(theObject) ? index : Items.IndexOf(theObject);
        }
        /// <summary>
        /// The index is ignored in this stub: the object goes to the end of the list, or stays
        /// where it is if it is already listed. XPO's BaseInsert places it at the given position.
        /// </summary>
        public void BaseInsert(int index, object newObject) {
            BaseAdd(newObject);
        }

        protected virtual void OnListChanged(ListChangedEventArgs e) {
            if (ListChanged != null) ListChanged(this, e);
        }

        #region IBindingList
        object IList.this[int index] {
            get { return GetItem(index); }
            set { throw new NotSupportedException(); }
        }
        bool IList.IsReadOnly {
            get { return false; }
        }
        bool IList.IsFixedSize {
            get { return false; }
        }
        int IList.Add(object value) {
            return BaseAdd(value);
        }
        void IList.Clear() {
            foreach (object theObject in Items.ToList()) BaseRemove(theObject);
        }
        bool IList.Contains(object value) {
            return Items.Contains(value);
        }
        int IList.IndexOf(object value) {
            return BaseIndexOf(value);
        }
        void IList.Insert(int index, object value) {
            BaseInsert(index, value);
        }
        void IList.Remove(object value) {
            BaseRemove(value);
        }
        void IList.RemoveAt(int index) {
            BaseRemove(Items[index]);
        }
        void ICollection.CopyTo(Array array, int index) {
            ((ICollection)Items).CopyTo(array, index);
        }
        bool ICollection.IsSynchronized {
            get { return false; }
        }
        object ICollection.SyncRoot {
            get { return this; }
        }
        IEnumerator IEnumerable.GetEnumerator() {
            return Items.ToList().GetEnumerator();
        }
        bool IBindingList.AllowNew {
            get { return true; }
        }
        bool IBindingList.AllowEdit {
            get { return true; }
        }
        bool IBindingList.AllowRemove {
            get { return true; }
        }
        bool IBindingList.SupportsChangeNotification {
            get { return true; }
        }
        bool IBindingList.SupportsSearching {
            get { return false; }
        }
        bool IBindingList.SupportsSorting {
            get { return false; }
        }
        bool IBindingList.IsSorted {
            get { return false; }
        }
        PropertyDescriptor IBindingList.SortProperty {
            get { return null; }
        }
        ListSortDirection IBindingList.SortDirection {
            get { return ListSortDirection.Ascending; }
        }
        object IBindingList.AddNew() {
            object newObject = ObjectClassInfo.CreateNewObject(Session);
            BaseAdd(newObject);
            return newObject;
        }
        void IBindingList.AddIndex(PropertyDescriptor property) { }
        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) {
            throw new NotSupportedException();
        }
        int IBindingList.Find(PropertyDescriptor property, object key) {
            return Items.FindIndex(o => Equals(property.GetValue(o), key));
        }
        void IBindingList.RemoveIndex(PropertyDescriptor property) { }
        void IBindingList.RemoveSort() { }
        #endregion
    }
}
