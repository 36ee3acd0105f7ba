// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo {
    public class XPCollection<T> : XPBaseCollection, IList<T> {
        public XPCollection() : this(XpoDefault.Session) { }
        public XPCollection(Session session) : this(session, (CriteriaOperator)null) { }
        public XPCollection(Session session, bool loadingEnabled) : this(session) {
            LoadingEnabled = loadingEnabled;
        }
        public XPCollection(Session session, CriteriaOperator theCriteria, params SortProperty[] sortProperties)
            : this(PersistentCriteriaEvaluationBehavior.BeforeTransaction, session, theCriteria) {
            Init(theCriteria, PersistentCriteriaEvaluationBehavior.BeforeTransaction, sortProperties);
        }
        public XPCollection(CriteriaOperator theCriteria, params SortProperty[] sortProperties)
            : this(XpoDefault.Session, theCriteria, sortProperties) { }
        public XPCollection(PersistentCriteriaEvaluationBehavior criteriaEvaluationBehavior, Session session, CriteriaOperator condition)
            : this(criteriaEvaluationBehavior, session, condition, false) { }
        public XPCollection(PersistentCriteriaEvaluationBehavior criteriaEvaluationBehavior, Session session, CriteriaOperator condition, bool selectDeleted)
            : base(session, (session ?? XpoDefault.Session).GetClassInfo(typeof(T))) {
            Init(condition, criteriaEvaluationBehavior, null);
            SelectDeleted = selectDeleted;
        }
        public XPCollection(XPBaseCollection originalCollection) : this(originalCollection.Session, originalCollection, null, false) { }
        public XPCollection(XPBaseCollection originalCollection, CriteriaOperator filter) : this(originalCollection.Session, originalCollection, filter, false) { }
        public XPCollection(XPBaseCollection originalCollection, CriteriaOperator filter, bool caseSensitive)
            : this(originalCollection.Session, originalCollection, filter, caseSensitive) { }
        public XPCollection(Session session, XPBaseCollection originalCollection) : this(session, originalCollection, null, false) { }
        public XPCollection(Session session, XPBaseCollection originalCollection, CriteriaOperator copyFilter)
            : this(session, originalCollection, copyFilter, false) { }
        public XPCollection(Session session, XPBaseCollection originalCollection, CriteriaOperator copyFilter, bool caseSensitive)
            : this(session, (IEnumerable)originalCollection, copyFilter, caseSensitive) { }
        public XPCollection(Session session, IEnumerable originalCollection) : this(session, originalCollection, null, false) { }
        public XPCollection(Session session, IEnumerable originalCollection, CriteriaOperator copyFilter)
            : this(session, originalCollection, copyFilter, false) { }
        public XPCollection(Session session, IEnumerable originalCollection, CriteriaOperator copyFilter, bool caseSensitive)
            : base(session, (session ?? XpoDefault.Session).GetClassInfo(typeof(T))) {
            CaseSensitive = caseSensitive;
            SetItems(originalCollection, copyFilter);
        }
        // The collection of theOwner's objects: those whose reference (refProperty, or the member of T
        // that refers to theOwner's class) is theOwner.
        public XPCollection(Session session, object theOwner, XPMemberInfo refProperty)
            : base(session, (session ?? XpoDefault.Session).GetClassInfo(typeof(T))) {
            SetOwner(theOwner, refProperty);
        }

        public T this[int index] {
            get { return (T)GetItem(index); }
            set { throw new NotSupportedException(); }
        }
        public void Add(T newObject) {
            BaseAdd(newObject);
        }
        public void AddRange(IEnumerable<T> newObjects) {
            foreach (T newObject in newObjects) BaseAdd(newObject);
        }
        public bool Remove(T theObject) {
            return BaseRemove(theObject);
        }
        public bool Contains(T theObject) {
            return Items.Contains(theObject);
        }
        public int IndexOf(T theObject) {
            return BaseIndexOf(theObject);
        }
        public void Insert(int index, T newObject) {
            BaseInsert(index, newObject);
        }
        public void RemoveAt(int index) {
            BaseRemove(Items[index]);
        }
        public void Clear() {
            foreach (object theObject in Items.ToList()) BaseRemove(theObject);
        }
        public void CopyTo(T[] array, int arrayIndex) {
            Items.Cast<T>().ToList().CopyTo(array, arrayIndex);
        }
        bool ICollection<T>.IsReadOnly {
            get { return false; }
        }
        public IEnumerator<T> GetEnumerator() {
            return Items.Cast<T>().ToList().GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }
    }
}
